using System;
using System.Collections.Generic;

namespace Actualizador
{
    /// <summary>
    /// The command line as "-key=value" pairs: the value has its quotes removed, a bare "-key"
    /// reads "true", an absent key null.
    /// </summary>
    public class Arguments
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Arguments(string[] args)
        {
            foreach (string a in args)
            {
                if (!a.StartsWith("-"))
                    continue;
                // Split at the first '=' only: a serialized proxy ends in Base64 '=' padding.
                int eq = a.IndexOf('=');
                if (eq < 0)
                    values[a.Substring(1)] = "true";
                else
                    values[a.Substring(1, eq - 1)] = a.Substring(eq + 1).Trim('"');
            }
        }

        public string this[string key]
        {
            get
            {
                string v;
                return values.TryGetValue(key, out v) ? v : null;
            }
        }
    }
}
