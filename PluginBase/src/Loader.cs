using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Org.Melrotor.MisaTo.PluginBase
{
    /// <summary>
    /// Finds the plugins: every public concrete PluginConnect in the .dll and .exe files of the
    /// program folder (the application base of the running program).
    /// </summary>
    public static class Loader
    {
        /// <summary>
        /// The buttons of all plugins found, in file order; never null. A name already taken by an
        /// earlier button is skipped, so names are unique.
        /// </summary>
        public static PluginConnect.ButtonInfo[] getButtons()
        {
            List<PluginConnect.ButtonInfo> buttons = new List<PluginConnect.ButtonInfo>();
            HashSet<string> names = new HashSet<string>();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            List<string> files = new List<string>(Directory.GetFiles(folder, "*.dll"));
            files.AddRange(Directory.GetFiles(folder, "*.exe"));
            files.Sort(StringComparer.Ordinal);
            foreach (string file in files)
            {
                foreach (PluginConnect plugin in findPlugins(file))
                {
                    PluginConnect.ButtonInfo[] infos = plugin.getButtons();
                    if (infos == null)
                        continue;
                    foreach (PluginConnect.ButtonInfo info in infos)
                    {
                        if (info != null && info.button != null && names.Add(info.pluginName))
                            buttons.Add(info);
                    }
                }
            }
            return buttons.ToArray();
        }

        /// <summary>
        /// Files that are not .NET assemblies, or do not reference PluginBase, give nothing; a
        /// plugin whose constructor throws is logged and left out.
        /// </summary>
        private static List<PluginConnect> findPlugins(string file)
        {
            List<PluginConnect> plugins = new List<PluginConnect>();
            Assembly asm;
            Type[] types;
            try
            {
                asm = Assembly.LoadFrom(file);
                if (!Array.Exists(asm.GetReferencedAssemblies(), delegate(AssemblyName n) { return n.Name == "PluginBase"; }))
                    return plugins;
                types = asm.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types;
            }
            catch (Exception)
            {
                return plugins;
            }
            foreach (Type t in types)
            {
                if (t == null || !t.IsPublic || t.IsAbstract || !typeof(PluginConnect).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                try
                {
                    plugins.Add((PluginConnect)Activator.CreateInstance(t));
                }
                catch (Exception e)
                {
                    PluginConnect.Log(e);
                }
            }
            return plugins;
        }
    }
}
