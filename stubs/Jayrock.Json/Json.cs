// Stand-in for Jayrock.Json (JSON for .NET), which no registry serves: only the members the
// updater's InfoForm calls, handing on to Newtonsoft.Json. Objects and arrays become JsonObject and
// JsonArray; a scalar's ToString() is its text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jayrock.Json
{
    public abstract class JsonReader
    {
        private static bool hooked;
        private readonly object reader; // a Newtonsoft.Json.JsonTextReader

        protected JsonReader(TextReader reader)
        {
            // Newtonsoft.Json is embedded: the updater copies this file alone to its temporary folder.
            if (!hooked)
            {
                hooked = true;
                AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
                {
                    if (new AssemblyName(e.Name).Name != "Newtonsoft.Json")
                        return null;
                    using (Stream st = typeof(JsonReader).Assembly.GetManifestResourceStream("Newtonsoft.Json.dll"))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        st.CopyTo(ms);
                        return Assembly.Load(ms.ToArray());
                    }
                };
            }
            this.reader = Open(reader);
        }

        // Newtonsoft.Json appears only inside bodies that are never inlined, so nothing asks for it
        // before the constructor has hooked the embedded copy in.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object Open(TextReader reader)
        {
            return new Newtonsoft.Json.JsonTextReader(reader) { DateParseHandling = DateParseHandling.None };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool Next(object reader)
        {
            return ((Newtonsoft.Json.JsonTextReader)reader).Read();
        }

        public bool Read()
        {
            return Next(reader);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Load(JsonReader reader, JsonObject into)
        {
            foreach (JProperty p in JObject.Load((Newtonsoft.Json.JsonTextReader)reader.reader).Properties())
                into.members[p.Name] = JsonObject.From(p.Value);
        }
    }

    public class JsonTextReader : JsonReader
    {
        public JsonTextReader(TextReader reader) : base(reader)
        {
        }
    }

    public class JsonObject
    {
        internal readonly Dictionary<string, object> members = new Dictionary<string, object>();

        public object this[string name]
        {
            get { object v; return members.TryGetValue(name, out v) ? v : null; }
        }

        public bool Contains(string name)
        {
            return members.ContainsKey(name);
        }

        public void Import(JsonReader reader)
        {
            JsonReader.Load(reader, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object From(JToken t)
        {
            if (t is JObject)
            {
                JsonObject o = new JsonObject();
                foreach (JProperty p in ((JObject)t).Properties())
                    o.members[p.Name] = From(p.Value);
                return o;
            }
            if (t is JArray)
                return new JsonArray((JArray)t);
            if (t.Type == JTokenType.Null)
                return null;
            // Numbers and booleans come back here as strings of their JSON text (true gives
            // "true"), whereas Jayrock gives a JsonNumber or a Boolean; only JSON strings and null
            // keep their own type.
            return t.Type == JTokenType.String ? (string)t : t.ToString(Formatting.None);
        }
    }

    public class JsonArray
    {
        private readonly List<object> items = new List<object>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal JsonArray(JArray a)
        {
            foreach (JToken t in a)
                items.Add(JsonObject.From(t));
        }

        public int Count
        {
            get { return items.Count; }
        }

        public object this[int index]
        {
            get { return items[index]; }
        }
    }
}
