/*
 * Converts object graphs to and from a small XML vocabulary of struct, list, dictionary, enum,
 * item and field elements, using reflection. Serialize turns numbers, booleans, chars and strings
 * into text in the invariant culture, and passes lists, dictionaries and marked classes to
 * DoCustomSerializable. DoCustomSerializable calls back into Serialize for each element or marked
 * field, and needs an XmlDocument to create the nodes. Unserialize goes the other way: a struct
 * element names its type, which is resolved and built through a parameterless constructor; its
 * marked fields are filled from field children and an optional Fix method is then run. Lists and
 * dictionaries can be rebuilt only when the declared generic type of the receiving field is known,
 * and the XmlNode overload of UnserializeAs supplies that type for items and values. Many read
 * failures come back as null, and the callers then drop or skip that value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Linq;
using System.Globalization;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Configuration
{
    public static class CustomSerializable
    {
        /// <summary>
        /// Types written as bare text and read back by the string overload of UnserializeAs.
        /// Boolean is kept out and handled next to it because it is written as lowercase
        /// "true"/"false" rather than its ToString form. Enums are absent because they get their
        /// own element.
        /// </summary>
        private static List<Type> staticTypes = new List<Type>()
        {
            typeof(Byte),
            typeof(Char),
            typeof(Decimal),
            typeof(Double),
            typeof(Single),
            typeof(Int32),
            typeof(Int64),
            typeof(SByte),
            typeof(Int16),
            typeof(String)
        };

        /// <summary>
        ///　Serializes the specified object to XML.
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        static public object Serialize(object o)
        {
            // Passes no document, so the custom branch is skipped and lists, dictionaries and
            // marked classes give null. The dictionary branch uses this for keys, after turning
            // enum keys into numbers.
            return Serialize(o, null);
        }

        /// <summary>
        /// Try to serialize object to XML format saved in XmlNode
        /// The object should be an IList, an IDictionary or marked with the CustomSerializable attribute.
        /// In order to serializing the object, you need to give an XmlDocument that is un-serialized target.
        /// When the object cannot be serialized, this method returns null.
        /// In other case, the serialized object returned, as a string, XmlNode, or Collection of string or XmlNode.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="doc">Read only.</param>
        /// <returns></returns>
        static public object Serialize(object o, XmlDocument doc)
        {
            // o must not be null, since its runtime type picks the branch; list items and field
            // values are screened for null before this call.
            Type type = o.GetType();
            // An enum becomes <enum value="Name">n</enum>, with its name as the attribute and its
            // underlying number as the text. For example, a member Green = 2 gives value="Green"
            // and text 2. The reader parses the text, so the number is what round-trips.
            if (type.IsEnum)
            {
                XmlNode node = doc.CreateElement("enum");
                XmlAttribute ea = doc.CreateAttribute("value");
                ea.Value = Enum.GetName(type, o);
                node.Attributes.Append(ea);
                node.InnerText = Convert.ChangeType(o, Enum.GetUnderlyingType(type)).ToString();
                return node;
            }
            if (type.Equals(typeof(Boolean)))
            {
                // Written by hand because Boolean.ToString gives "True"/"False"; the reader
                // accepts either case and also 0 or 1.
                return ((Boolean)o) ? "true" : "false";
            }
            if (staticTypes.Contains(type))
            {
                // Each numeric type is formatted with the invariant culture, so the decimal point
                // is always '.'. For example, 1.5 stays "1.5" even on a machine whose culture
                // writes "1,5"; the reader parses with the same culture.
                if (type.Equals(typeof(Byte)))
                {
                    return ((Byte)o).ToString(CultureInfo.InvariantCulture);
                }
                if (type.Equals(typeof(Decimal)))
                {
                    return ((Decimal)o).ToString(CultureInfo.InvariantCulture);
                }
                if (type.Equals(typeof(Double)))
                {
                    return ((Double)o).ToString(CultureInfo.InvariantCulture);
                }
                if (type.Equals(typeof(Single)))
                {
                    return ((Single)o).ToString(CultureInfo.InvariantCulture);
                }
                if (type.Equals(typeof(Int32)))
                {
                    return ((Int32)o).ToString(CultureInfo.InvariantCulture);
                }
                if (type.Equals(typeof(Int64)))
                {
                    return ((Int64)o).ToString(CultureInfo.InvariantCulture);
                }
                if (type.Equals(typeof(SByte)))
                {
                    return ((SByte)o).ToString(CultureInfo.InvariantCulture);
                }
                if (type.Equals(typeof(Int16)))
                {
                    return ((Int16)o).ToString(CultureInfo.InvariantCulture);
                }
                // Only Char and String reach this line; neither depends on culture, and a char
                // becomes a one-character string.
                return o.ToString();
            }
            // Any other type, such as an unmarked class or a DateTime, yields null, and the
            // callers treat null as a value that cannot be written.
            if (doc != null && isCustomSerializable(o))
            {
                return DoCustomSerializable(o, doc);
            }
            return null;
        }

        /// <summary>
        /// Returns true if the object is an IList, an IDictionary or has CustomSerializable attribute.
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        static public bool isCustomSerializable(object o)
        {
            // The runtime type is checked, so List<T>, ArrayList and arrays all count as lists.
            if (typeof(IList).IsAssignableFrom(o.GetType()))
            {
                return true;
            }
            if (typeof(IDictionary).IsAssignableFrom(o.GetType()))
            {
                return true;
            }
            // The mark is looked up on the runtime class through GetAttribute, which matches the
            // exact attribute type.
            if (GetAttribute(o, typeof(CustomSerializableAttribute)) != null)
                return true;
            return false;
        }

        /// <summary>
        /// Returns true if and only if the FieldInfo has CustomSerializable attribute.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        static public bool isCustomSerializable(FieldInfo f)
        {
            // Only attributes declared directly on the field count (inherit is false); the field's
            // own type does not need to be marked.
            return Array.Exists<object>(f.GetCustomAttributes(false), delegate(object o)
            {
                return o is CustomSerializableAttribute;
            }
            );
        }

        /// <summary>
        /// Linear search that returns the first method whose name matches, or null; with overloads,
        /// whichever comes earlier in the array wins.
        /// </summary>
        private static MethodInfo GetMethodByName(MethodInfo[] methodInfo, string p)
        {
            foreach (MethodInfo m in methodInfo)
            {
                if (m.Name == p)
                {
                    return m;
                }
            }
            return null;
        }

        /// <summary>
        /// Try to serialize o into XmlNode. if it is not a serializable object, returns null.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="doc"></param>
        /// <returns></returns>
        static XmlNode DoCustomSerializable(Object o, XmlDocument doc)
        {
            XmlNode node = null;
            // A null object gives no node.
            if(o==null) 
            {
                return null;
            }
            Type type = o.GetType();
            // IList is tested before IDictionary and before the attribute, so a marked class that
            // also implements IList is written as a list and its marked fields are not written.
            if (typeof(IList).IsAssignableFrom(type))
            {
                // Serialize a IList object.
                node = doc.CreateElement("list");
                // For a List<int> holding 3 and 7, the output is
                // <list><item>3</item><item>7</item></list>.
                IList list = (IList)o;
                // Items that cannot be serialized still give an empty <item>, which keeps the
                // position in the list. A null item gives one too.
                foreach (object oo in list)
                {
                    XmlNode itemNode = doc.CreateElement("item");
                    // A nested result is either text, which becomes the item's text, or a node,
                    // which is appended as its child.
                    object objInList = (oo == null) ? null : Serialize(oo, doc);
                    if (objInList is string)
                    {
                        itemNode.InnerText = (string)objInList;
                    }
                    else if (objInList is XmlNode)
                    {
                        itemNode.AppendChild((XmlNode) objInList);
                    }
                    node.AppendChild(itemNode);
                }
            }
            else if (typeof(IDictionary).IsAssignableFrom(type))
            {
                // Serialize a IDictionary object.
                node = doc.CreateElement("dictionary");
                IDictionary dic = (IDictionary)o;
                // Entries are written in the dictionary's own enumeration order; each becomes
                // <item key="k">value</item>, so {"a": 1} gives <item key="a">1</item>.
                foreach (DictionaryEntry e in dic)
                {
                    XmlNode itemNode = doc.CreateElement("item");
                    // The key is serialized without a document, so only text-valued keys work. An
                    // enum key is written as its underlying number instead.
                    Object keyObj = (e.Key is Enum) ? Convert.ToString(Convert.ChangeType(e.Key, Enum.GetUnderlyingType(e.Key.GetType())), CultureInfo.InvariantCulture) : Serialize(e.Key);
                    // Dropping the entry here means that reading the XML back yields fewer entries
                    // than were written.
                    if(keyObj == null || !(keyObj is string)) {
                        // keyObj must be a string.
                        continue;
                    }
                    XmlAttribute keyAtt = doc.CreateAttribute("key");
                    keyAtt.Value = (string)keyObj;
                    itemNode.Attributes.Append(keyAtt);
                    // The value is serialized with the document, so it may be a nested node. If it
                    // cannot be serialized, the item keeps its key but has no content. The reader
                    // then parses empty text, which for numeric types yields null and skips the
                    // entry.
                    Object valueObj = Serialize(e.Value, doc);
                    if (valueObj is string)
                    {
                        itemNode.InnerText = (string)valueObj;
                    }
                    else if (valueObj is XmlNode)
                    {
                        itemNode.AppendChild((XmlNode) valueObj);
                    }
                    node.AppendChild(itemNode);
                }
            }
            else
            {
                // Serialize a struct object.

                node = doc.CreateElement("struct");

                // The full type name, with namespace but no assembly, is what the reader resolves
                // to find the class, so renaming or moving the class stops stored XML from
                // loading.
                XmlAttribute nameAtt = doc.CreateAttribute("name");
                nameAtt.Value = o.GetType().FullName;
                node.Attributes.Append(nameAtt);

                // Fields of every visibility are read, but only those carrying the attribute are
                // written. Private fields declared on base classes are not returned with these
                // flags.
                FieldInfo[] fis = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                foreach (FieldInfo fi in fis)
                {
                    if (isCustomSerializable(fi))
                    {
                        Object value = fi.GetValue(o);
                        // Null fields, and fields whose value cannot be serialized, produce no
                        // <field> element, so on reading they keep whatever the parameterless
                        // constructor set.
                        if (value != null)
                        {
                            Object valueXml = Serialize(value, doc);
                            if (valueXml != null)
                            {
                                // For a marked field count = 5 in class Ns.Foo, this yields
                                // <struct name="Ns.Foo"><field name="count">5</field></struct>.
                                XmlNode fieldNode = doc.CreateElement("field");
                                XmlAttribute fieldNameAtt = doc.CreateAttribute("name");
                                fieldNameAtt.Value = fi.Name;
                                fieldNode.Attributes.Append(fieldNameAtt);
                                if (valueXml is string)
                                {
                                    fieldNode.InnerText = (string)valueXml;
                                }
                                else if (valueXml is XmlNode)
                                {
                                    fieldNode.AppendChild((XmlNode) valueXml);
                                }
                                node.AppendChild(fieldNode);
                            }
                        }
                    }
                }
            }
            return node;
        }

        static private Attribute GetAttribute(Object o, Type t)
        {
            // t must derive from Attribute, otherwise ArgumentException is thrown. The match below
            // uses the exact type, so subclasses of t are not found.
            if (!t.IsSubclassOf(typeof(Attribute)))
            {
                throw new ArgumentException("T is not System.Attribute");
            }
            // Inherited attributes are included, and the attribute's usage leaves Inherited at its
            // default of true, so a subclass of a marked class also counts as marked.
            Attribute[] attrs = Attribute.GetCustomAttributes(o.GetType());
            foreach (Attribute attr in attrs)
            {
                if (attr.GetType().Equals(t))
                {
                    return attr;
                }
            }
            return null;
        }

        static public object Unserialize(XmlNode settingNode, List<Assembly> list)
        {
            // With no known type, only a <struct> root can be rebuilt, since its type comes from
            // its name attribute. A <list> or <dictionary> root returns null because its element
            // types cannot be learned from the XML.
            return Unserialize(settingNode, null, list);
        }

        static private object Unserialize(XmlNode settingNode, Type knownType, List<Assembly> list)
        {
            if (settingNode == null)
            {
                return null;
            }
            switch (settingNode.Name)
            {
                case "struct":
                    {
                        // A missing name attribute, or a type that cannot be resolved, gives null
                        // instead of an exception.
                        XmlAttribute typenameAtt = settingNode.Attributes["name"];
                        if (typenameAtt == null)
                        {
                            return null;
                        }
                        string typename = typenameAtt.Value;
                        Type type = null;
                        try
                        {
                            type = GetTypeFromAssemblies(typename, list);
                        }
                        catch { }
                        if (type == null)
                        {
                            return null;
                        }
                        // Any parameterless constructor is used, even a private one. If there is
                        // none, ci is null and the invoke throws; the catch turns that into a null
                        // result, as it does for a constructor that throws.
                        ConstructorInfo ci = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null);
                        Object o = null;
                        try
                        {
                        o = ci.Invoke(null);
                        }
                        catch {
                            return null;
                        }
                        // Field elements that name an unmarked or unknown field are ignored, and
                        // marked fields absent from the XML keep their constructor values.
                        Dictionary<string, FieldInfo> fields = GetSerializableFields(type);
                        XmlNodeList fieldNodes = settingNode.SelectNodes("field");
                        foreach (XmlNode fieldNode in fieldNodes)
                        {
                            XmlAttribute fieldnameAtt = fieldNode.Attributes["name"];
                            if (fieldnameAtt != null)
                            {
                                string fieldname = fieldnameAtt.Value;
                                if (fieldname != null && fields.ContainsKey(fieldname))
                                {
                                    FieldInfo fi = fields[fieldname];
                                    Object v;
                                    // A field holding a nested element is rebuilt recursively with
                                    // the field's declared type, which lists and dictionaries need
                                    // for their generic arguments. Otherwise its text is parsed.
                                    // Only the first nested element counts.
                                    XmlNodeList nodes = fieldNode.SelectNodes("struct|list|dictionary|enum");
                                    if ((nodes == null) || (nodes.Count == 0))
                                    {
                                        // For a class-typed field without a nested element, the
                                        // string parser returns null, so the field is set to null.
                                        v = UnserializeAs(fieldNode.InnerText, fi.FieldType);
                                    }
                                    else
                                    {
                                        v = Unserialize(nodes[0], fi.FieldType, list);
                                    }
                                    fi.SetValue(o, v);
                                }
                            }
                        }
                        // After all fields are set, a method named Fix of any visibility is called
                        // with no arguments, so it sees the loaded values. Its exceptions are not
                        // caught here, and several methods named Fix make GetMethod throw
                        // AmbiguousMatchException.
                        MethodInfo fixm = o.GetType().GetMethod("Fix", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        if (fixm != null)
                        {
                            fixm.Invoke(o, null);
                        }
                        return o;
                    }
                case "list":
                    {
                        // The target must be an IList with exactly one generic argument, as in
                        // List<T>; arrays and non-generic lists give null.
                        if (knownType == null || !typeof(IList).IsAssignableFrom(knownType))
                        {
                            return null;
                        }
                        Type[] templateTypes = knownType.GetGenericArguments();
                        if (templateTypes.Length != 1)
                        {
                            return null;
                        }
                        ConstructorInfo ci = knownType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null);
                        IList list2 = null;
                        if (ci != null)
                        {
                            list2 = (IList)ci.Invoke(null);
                        }
                        if (list2 == null)
                        {
                            return null;
                        }
                        {
                            // Each <item> is read as the element type, so the <list> written for a
                            // List<int> of 3 and 7 gives back 3 and 7.
                            foreach (XmlNode itemNode in settingNode.SelectNodes("item"))
                            {
                                Object item = UnserializeAs(itemNode, templateTypes[0], list);
                                // A failing Add drops that item, for example a null for a
                                // List<int> whose item text did not parse, and later items move
                                // forward. A null for a reference-type list is added and keeps its
                                // position.
                                try
                                {
                                    list2.Add(item);
                                }
                                catch
                                {
                                }
                            }
                        }
                        return list2;
                    }
                case "dictionary":
                    {
                        if (knownType == null || !typeof(IDictionary).IsAssignableFrom(knownType))
                        {
                            return null;
                        }
                        Type[] templateTypes = knownType.GetGenericArguments();
                        // Exactly two generic arguments are required, key then value, as in
                        // Dictionary<K,V>.
                        if (templateTypes.Length != 2)
                        {
                            return null;
                        }
                        ConstructorInfo ci = knownType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null);

                        IDictionary dictionary = null;
                        if (ci != null)
                        {
                            dictionary = (IDictionary)ci.Invoke(null);
                        }
                        if (dictionary == null)
                        {
                            return null;
                        }

                        foreach (XmlNode itemNode in settingNode.SelectNodes("item"))
                        {
                            XmlAttribute keyAttribute = itemNode.Attributes["key"];
                            if (keyAttribute == null || keyAttribute.Value == null)
                            {
                                continue;
                            }
                            // Enum keys go through ParseEnumKey, which accepts the number the
                            // writer produced or a member name. Other keys are parsed from text,
                            // so only the text types can be keys.
                            Object key = templateTypes[0].IsEnum ? ParseEnumKey(keyAttribute.Value, templateTypes[0]) : UnserializeAs(keyAttribute.Value, templateTypes[0]);
                            // Entries whose key or value cannot be read are skipped rather than
                            // stored with a null.
                            if (key == null)
                            {
                                continue;
                            }
                            Object value = UnserializeAs(itemNode, templateTypes[1], list);
                            if (value == null)
                            {
                                continue;
                            }
                            // A repeated key makes Add throw; this is not caught and ends the
                            // whole read.
                            dictionary.Add(key, value);
                        }
                        return dictionary;
                    }
                case "enum":
                    {
                        // The text is the enum's underlying number, which Enum.Parse accepts, so
                        // "2" gives the value 2 even when no member defines it; a member name is
                        // accepted too. A parse failure gives null.
                        if (knownType.IsEnum)
                        {
                            try
                            {
                                object value = Enum.Parse(knownType, settingNode.InnerText);
                                return value;
                            }
                            catch { }
                        }
                        return null;
                    }
                // Any other element name yields null.
                default:
                    return null;
            }
        }

        static private Type GetTypeFromAssemblies(string className, List<Assembly> list)
        {
            if (className == null)
            {
                return null;
            }
            Type t;
            try
            {
                // A type name without an assembly part is only looked up in the calling assembly
                // and the core library; any exception is swallowed.
                t = Type.GetType(className);
                if (t != null)
                {
                    return t;
                }
            }
            catch { }
            // The list only decides whether a wider search happens. When it is non-null, each
            // assembly loaded in the current AppDomain is searched in the order returned, and the
            // first one that defines the name wins; the list's entries themselves are not
            // consulted.
            if (list == null)
            {
                return null;
            }
            List<Assembly> newList = new List<Assembly>();
            newList.AddRange(AppDomain.CurrentDomain.GetAssemblies());
            foreach (Assembly asm in newList)
            {
                t = null;
                try
                {
                    t = asm.GetType(className);
                }
                catch { }
                if (t != null)
                {
                    return t;
                }
            }
            return null;
        }
        /// <summary>
        /// Parses text into one of the text types, returning null for unsupported types or
        /// unparsable text. value must not be null except for String, since the other branches call
        /// methods on it.
        /// </summary>
        static public object UnserializeAs(string value, Type type)
        {
            if (type.Equals(typeof(String)))
            {
                return value;
            }
            else if (type.Equals(typeof(Boolean)))
            {
                // Trimmed and compared case-insensitively, so " TRUE " and "1" give true, "false"
                // and "0" give false, and anything else gives null.
                string lower = value.Trim();
                if ((lower.ToLower() == "false") || (lower == "0"))
                {
                    return false;
                }
                else if ((lower.ToLower() == "true") || (lower == "1"))
                {
                    return true;
                }
                return null;
            }
            else if (type.Equals(typeof(Byte)))
            {
                Byte o;
                // NumberStyles.Any with the invariant culture accepts surrounding spaces,
                // thousands separators, a sign and parentheses, so for Int32 "1,000" gives 1000
                // and "(5)" gives -5. Out-of-range text, such as "300" for Byte, fails and gives
                // null.
                if (Byte.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out o))
                {
                    return o;
                }
                return null;
            }
            else if (type.Equals(typeof(Char)))
            {
                // A single character is returned as is, even a space. Otherwise surrounding
                // whitespace is trimmed, so " x " gives 'x'; longer text gives its first
                // character, so "ab" gives 'a'; empty text gives null.
                string temp = value;
                if (temp.Length == 1)
                {
                    return temp[0];
                }
                string trimmed = temp.Trim();
                if (trimmed.Length == 1)
                {
                    return trimmed[0];
                }
                else if (temp.Length > 1)
                {
                    return temp[0];
                }
                return null;
            }
            else if (type.Equals(typeof(Decimal)))
            {
                Decimal o;
                if (Decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out o))
                {
                    return o;
                }
                return null;
            }
            else if (type.Equals(typeof(Double)))
            {
                Double o;
                if (Double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out o))
                {
                    return o;
                }
                return null;
            }
            else if (type.Equals(typeof(Single)))
            {
                Single o;
                if (Single.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out o))
                {
                    return o;
                }
                return null;
            }
            else if (type.Equals(typeof(Int32)))
            {
                Int32 o;
                if (Int32.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out o))
                {
                    return o;
                }
                return null;
            }
            else if (type.Equals(typeof(Int64)))
            {
                Int64 o;
                if (Int64.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out o))
                {
                    return o;
                }
                return null;
            }
            else if (type.Equals(typeof(SByte)))
            {
                SByte o;
                if (SByte.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out o))
                {
                    return o;
                }
                return null;
            }
            else if (type.Equals(typeof(Int16)))
            {
                Int16 o;
                if (Int16.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out o))
                {
                    return o;
                }
                return null;
            }
            // Enums, classes and every other type give null here; they are read through the
            // XmlNode overload instead.
            return null;
        }
        /// <summary>
        /// Reads an &lt;item&gt; node as the given type, for list items and dictionary values,
        /// choosing the branch by the target type rather than by the XML.
        /// </summary>
        static private object UnserializeAs(XmlNode itemNode, Type type, List<Assembly> list)
        {
            if (type.IsEnum)
            {
                // An enum item is expected to hold an <enum> element. An empty item, as written
                // for a value that could not be serialized, gives the enum's zero value rather
                // than null, so such entries are kept.
                if (itemNode.ChildNodes.Count > 0)
                {
                    return Unserialize(itemNode.ChildNodes[0], type, list);
                }
                else
                {
                    return Enum.ToObject(type, 0);
                }
            }
            if (staticTypes.Contains(type) || type.Equals(typeof(Boolean)))
            {
                return UnserializeAs(itemNode.InnerText, type);
            }
            else if (typeof(IList).IsAssignableFrom(type))
            {
                // Exactly one nested <list> must be present; none or several give null.
                XmlNodeList nodes = itemNode.SelectNodes("list");
                if (nodes.Count != 1)
                {
                    return null;
                }
                return Unserialize(nodes[0], type, list);
            }
            else if (typeof(IDictionary).IsAssignableFrom(type))
            {
                XmlNodeList nodes = itemNode.SelectNodes("dictionary");
                if (nodes.Count != 1)
                {
                    return null;
                }
                return Unserialize(nodes[0], type, list);
            }
            else
            {
                XmlNodeList nodes = itemNode.SelectNodes("struct");
                if (nodes.Count != 1)
                {
                    return null;
                }
                XmlNode node = nodes[0];
                XmlAttribute typenameAtt = node.Attributes["name"];
                // The struct's name must equal the declared type's full name exactly. So a derived
                // class stored where the base type is declared is rejected here, while a field
                // read directly through Unserialize accepts it.
                if (typenameAtt == null || typenameAtt.Value != type.FullName)
                {
                    return null;
                }
                return Unserialize(node, type, list);
            }
        }

        /// <summary>
        /// Accepts a member name or a numeric string; on failure it returns null, so the caller
        /// skips the entry.
        /// </summary>
        static private object ParseEnumKey(string value, Type type)
        {
            try
            {
                return Enum.Parse(type, value);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Maps field names, the same names the writer puts in &lt;field name&gt;, to their
        /// FieldInfo. As in the writer, only attributes declared on the field itself count.
        /// </summary>
        static private Dictionary<string, FieldInfo> GetSerializableFields(Type stType)
        {
            Dictionary<string, FieldInfo> fields = new Dictionary<string, FieldInfo>();
            FieldInfo[] fieldInfos = stType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (FieldInfo fi in fieldInfos)
            {
                Object[] attributes = fi.GetCustomAttributes(typeof(CustomSerializableAttribute), false);
                if (attributes != null && attributes.Length > 0)
                {
                    fields.Add(fi.Name, fi);
                }
            }
            return fields;
        }
    }
}
