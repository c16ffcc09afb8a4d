/*
 * Resolves a backslash-separated registry path such as "HKCU\Software\App" to an opened
 * RegistryKey. The first segment is upper-cased and matched against hive abbreviations to choose a
 * root key. Each later segment is then opened one level at a time by recursion. An unknown hive or
 * any missing subkey along the way yields null.
 */
namespace Actualizador {
        using System;
        using Microsoft.Win32;

        public class Registry {
                public static Microsoft.Win32.RegistryKey getRegistryPath(string path) {
                        Microsoft.Win32.RegistryKey keyBase = null;

                        string basePart = getFirstPart(path).ToUpperInvariant();

                        // An empty first segment, as in "" or "\Software", throws
                        // ArgumentException.
                        if(basePart == null || basePart == "") {
                                throw new ArgumentException();
                        }

                        switch(basePart) {
                                case "HKLM":
                                        keyBase = Microsoft.Win32.Registry.LocalMachine;
                                        break;
                                case "HKCR":
                                        keyBase = Microsoft.Win32.Registry.ClassesRoot;
                                        break;
                                case "HKCU":
                                        keyBase = Microsoft.Win32.Registry.CurrentUser;
                                        break;
                                case "HKCC":
                                        keyBase = Microsoft.Win32.Registry.CurrentConfig;
                                        break;
                                case "HKU":
                                        keyBase = Microsoft.Win32.Registry.Users;
                                        break;
                                case "HKDD":
                                        keyBase = Microsoft.Win32.Registry.DynData;
                                        break;
                        }

                        // A hive abbreviation not listed above returns null instead of throwing.
                        if(keyBase == null) {
                                return null;
                        }

                        return recursiveRegistry(getNextPart(path), keyBase);
                }

                /// <summary>
                /// Opens the first segment of path under r, then recurses on the rest using the
                /// newly opened key as the parent, so the deepest key is returned.
                /// </summary>
                private static Microsoft.Win32.RegistryKey recursiveRegistry(string path, Microsoft.Win32.RegistryKey r) {
                        Microsoft.Win32.RegistryKey keyReturn;

                        string argument = getFirstPart(path);

                        // OpenSubKey with one argument opens the key read-only and returns null
                        // when it does not exist.
                        keyReturn = r.OpenSubKey(argument);

                        if(keyReturn == null) {
                                return null;
                        }

                        string nextPart = getNextPart(path);

                        // An empty remainder ends the recursion, so a trailing backslash is
                        // ignored.
                        if(nextPart != null && nextPart != "") {
                                keyReturn = recursiveRegistry(nextPart, keyReturn);
                        }

                        return keyReturn;
                }

                /// <summary>
                /// For "HKLM\Software\X" this returns "HKLM"; with no backslash it returns the
                /// whole string.
                /// </summary>
                private static string getFirstPart(string path) {
                        int posSlash = path.IndexOf('\\');

                        if(posSlash == -1) {
                                return path;
                        }

                        return path.Substring(0, posSlash);
                }

                private static string getNextPart(string path) {
                        int posSlash = path.IndexOf('\\');

                        // For "Software\" the slash is the last character, so nothing follows it
                        // and "" is returned.
                        if(posSlash == -1 || posSlash + 1 >= path.Length) {
                                return "";
                        }

                        return path.Substring(posSlash + 1);
                }
        }
}
