/*
 * Stores a path string as given and expands it when read. A value starting with "MD:", in any
 * case, becomes the rest of the string joined to the current user's Documents folder; any other
 * value comes back unchanged. CalculateCompressedPath works the other way and turns a path under
 * Documents into the "MD:" form. The implicit string conversion returns the expanded path.
 */
using System;
using System.IO;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Configuration
{
    /// <summary>
    /// A path saved in portable form: the prefix "MD:" stands for the user's documents folder.
    /// </summary>
    public class CustomPath
    {
        private const string MyDocuments = "MD:";
        private string custom;

        public static CustomPath FromCustomString(string s)
        {
            CustomPath p = new CustomPath();
            p.setFromCustomString(s);
            return p;
        }

        public void setFromCustomString(string s)
        {
            custom = s;
        }

        public string GetAbsolutePath()
        {
            if (custom == null || !custom.StartsWith(MyDocuments, StringComparison.OrdinalIgnoreCase))
                return custom;
            string rest = custom.Substring(MyDocuments.Length).TrimStart('\\', '/');
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), rest);
        }

        /// <summary>The portable form of an absolute path (or of one already in that form).</summary>
        public static string CalculateCompressedPath(string path)
        {
            if (string.IsNullOrEmpty(path) || path.StartsWith(MyDocuments, StringComparison.OrdinalIgnoreCase))
                return path;
            string docs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments).TrimEnd('\\', '/');
            // The separator check stops a sibling folder such as "...\Documents2\x" from matching.
            // A path equal to the Documents folder itself gives just "MD:".
            if (docs.Length > 0 && path.StartsWith(docs, StringComparison.OrdinalIgnoreCase)
                && (path.Length == docs.Length || path[docs.Length] == '\\' || path[docs.Length] == '/'))
                return MyDocuments + path.Substring(docs.Length).TrimStart('\\', '/');
            return path;
        }

        public static implicit operator string(CustomPath p)
        {
            return p == null ? null : p.GetAbsolutePath();
        }
    }
}
