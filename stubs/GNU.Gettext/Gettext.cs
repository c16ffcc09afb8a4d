// Stand-in for GNU.Gettext (the gettext runtime for C#), which no registry serves: only the members
// that Language and the catalogues of MisaTo.Messages call. A catalogue is a class named
// "{basename}.{basename}_{culture}" in any loaded assembly; GetString gives the msgid when no
// catalogue or entry is found.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace GNU.Gettext
{
    /// <summary>A catalogue: the subclass fills Table in ReadResources on first lookup.</summary>
    public class GettextResourceSet : ResourceSet
    {
        protected bool TableInitialized;

        protected GettextResourceSet() : base()
        {
        }

        internal string Lookup(string msgid)
        {
            ReadResources();
            Hashtable t = Table;
            return t == null ? null : t[msgid] as string;
        }
    }

    /// <summary>Finds the catalogue of the current UI culture and looks messages up in it.</summary>
    public class GettextResourceManager
    {
        private readonly string basename;
        private readonly Hashtable sets = new Hashtable();

        public GettextResourceManager() : this(Assembly.GetEntryAssembly() != null ? Assembly.GetEntryAssembly().GetName().Name : "")
        {
        }

        public GettextResourceManager(string basename)
        {
            this.basename = basename;
        }

        public string GetString(string msgid)
        {
            GettextResourceSet set = GetResourceSet(CultureInfo.CurrentUICulture);
            string s = set == null ? null : set.Lookup(msgid);
            return s ?? msgid;
        }

        private GettextResourceSet GetResourceSet(CultureInfo culture)
        {
            lock (sets)
            {
                if (sets.Contains(culture.Name))
                    return (GettextResourceSet)sets[culture.Name];
                GettextResourceSet set = Find(culture.Name.Replace('-', '_')) ?? Find(culture.TwoLetterISOLanguageName);
                sets[culture.Name] = set;
                return set;
            }
        }

        private GettextResourceSet Find(string cultureName)
        {
            if (string.IsNullOrEmpty(cultureName))
                return null;
            string typeName = basename + "." + basename + "_" + cultureName;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(typeName, false);
                if (t != null && typeof(GettextResourceSet).IsAssignableFrom(t))
                    return (GettextResourceSet)Activator.CreateInstance(t);
            }
            return null;
        }
    }
}
