/*
 * Describes a server entry by URL, credentials, policy id and digest algorithm name, and converts
 * lists of entries to and from Base64-encoded XML. Entries normally take their id from a static
 * counter shared by all instances, and GetHashCode, Clone and uniq carry that id. A serialized
 * string becomes a dictionary keyed by Nombre. From that dictionary, the entry flagged ElElegido
 * with a non-empty Url is picked as the active one. The static ListaServidores and TsaActive hold
 * one process-wide list and its cached choice, while GrupoServidores keeps its own serialized
 * list, dictionary and chosen entry.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

using Org.Melrotor.MisaTo.PKCS11_proxy;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Org.Melrotor.MisaTo.API_Firma.Crypto;

#endregion

namespace Org.Melrotor.MisaTo.API_Firma
{
    /// <summary>
    /// Definition of TSA configuration
    /// </summary>
    [Serializable]
    [CustomSerializable]
    public class TSAServerData : ICloneable
    {
        [CustomSerializable]
        private String _signAlgName = null;
        /// <summary>
        /// Cached parse of _signAlgName; only the name carries the custom serialization attribute,
        /// so this is rebuilt on the first read of signAlgorithm.
        /// </summary>
        private DigestAlgorithm _signAlgorithm = null;

        public int id_tsa;
        private String nombre_desc;
        private String url_tsa;
        private String user_tsa;
        private String pass_tsa;
        private String policyid_tsa;
        private bool needs_auth = false;
        private bool is_system_tsa = false;
        private bool is_selected_tsa = false;
        /// <summary>
        /// Shared by all instances and never reset; each construction without an explicit id takes
        /// the current value and increments it, e.g. three default constructions starting at 1
        /// yield ids 1, 2, 3 and leave it at 4.
        /// </summary>
        private static int counter = 1;
        /// <summary>
        /// Construye con el siguiente valor de la serie a partir del mayor
        /// </summary>
        public TSAServerData()
        {
            this.id_tsa = counter++;
        }

        /// <summary>
        /// Construye con el idvalor designado
        /// </summary>
        /// <param name="valor_id"></param>
        public TSAServerData(int valor_id)
        {
            // Zero means no id was given, so the next counter value is taken. Any other id is kept
            // as is and the counter does not move, e.g. with the counter at 5, an id of 12 leaves
            // the next generated id at 5.
            if (valor_id == 0)
            {
                this.id_tsa = counter++;
            }
            else
            {
                this.id_tsa = valor_id;
            }
        }

        public String signAlgorithm
        {
            get
            {
                // Resolves the stored name only once; if FromName throws, the field stays null and
                // the SHA1 fallback below applies.
                if (this._signAlgName != null && this._signAlgorithm == null)
                {
                    try
                    {
                        this._signAlgorithm = DigestAlgorithm.FromName(this._signAlgName);
                    }
                    catch { }
                }

                if (this._signAlgorithm != null)
                    return this._signAlgorithm.GetName();
                else
                {
                    // With no usable name, SHA1 is cached as the algorithm but _signAlgName is
                    // left unchanged, so later reads report SHA1 from the cache.
                    this._signAlgorithm = DigestAlgorithm.FromName("SHA1");
                    return _signAlgorithm.GetName();

                }
            }
            set
            {
                // Does nothing when the name already matches. On success both the parsed algorithm
                // and its name are stored; if FromName throws, SHA1 is used and the previous name
                // is kept.
                if (this._signAlgorithm == null || this._signAlgorithm.GetName() != value)
                {
                    try
                    {
                        this._signAlgorithm = DigestAlgorithm.FromName(value);
                        this._signAlgName = value;
                    }
                    catch
                    {
                        this._signAlgorithm = DigestAlgorithm.FromName("SHA1");
                    }
                }
            }
        }

        public TSAServerData(String nom, String uri, String user, String pass,
                             bool isAuth, bool isSyst, bool setSelected, String policyid, string signAlg)
        {
            this.nombre_desc = nom;
            this.url_tsa = uri;
            this.user_tsa = user;
            this.pass_tsa = pass;
            this.policyid_tsa = policyid;
            // Goes through the property setter, so an unknown or null algorithm name ends up as
            // SHA1.
            this.signAlgorithm = signAlg;
            this.is_system_tsa = isSyst;
            this.needs_auth = isAuth;
            this.is_selected_tsa = setSelected;
            this.id_tsa = counter++;
        }

        #region "Getters and Setters"

        /// <summary>
        /// Get and set properties
        /// </summary>
        public String Nombre
        {
            get { return this.nombre_desc; }
            set { this.nombre_desc = value; }
        }
        public String Url
        {
            get { return this.url_tsa; }
            set { this.url_tsa = value; }
        }
        public String Usuario
        {
            get { return this.user_tsa; }
            set { this.user_tsa = value; }
        }
        public String Password
        {
            get { return this.pass_tsa; }
            set { this.pass_tsa = value; }
        }
        public String PolicyId
        {
            get { return this.policyid_tsa; }
            set { this.policyid_tsa = value; }
        }
        public bool Autenticado
        {
            get { return this.needs_auth; }
            set { this.needs_auth = value; }
        }
        public bool DeSistema
        {
            get { return this.is_system_tsa; }
            set { this.is_system_tsa = value; }
        }
        public bool ElElegido
        {
            get { return this.is_selected_tsa; }
            set { this.is_selected_tsa = value; }
        }
        #endregion
        /// <summary>
        /// GetHashCode reemplaza al de object.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash is the id alone, so entries with equal ids hash alike whatever their other
            // fields hold.
            return this.id_tsa;
        }

        /// <summary>
        /// Equals es how similar has to be to be equal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        /// 
        public override bool Equals(object obj)
        {
            try
            {
                TSAServerData t = (TSAServerData)obj;
                // A matching id is enough for equality; otherwise the eight listed properties are
                // compared, leaving out signAlgorithm. A null or non-TSAServerData argument throws
                // inside the try and yields false.
                if (this.id_tsa == t.id_tsa)
                    return true;
                if (this.Autenticado != t.Autenticado ||
                    this.DeSistema != t.DeSistema ||
                    this.ElElegido != t.ElElegido ||
                    this.Nombre != t.Nombre ||
                    this.Password != t.Password ||
                    this.PolicyId != t.PolicyId ||
                    this.Url != t.Url ||
                    this.Usuario != t.Usuario)
                    return false;
                return true;
            }
            catch (Exception) { return false; }
        }

        #region "Cloning"

        object ICloneable.Clone()
        {
            return Clone();
        }

        public TSAServerData Clone()
        {
            // The constructor takes a fresh counter value, and the initializer then overwrites it
            // with the source id. The clone therefore shares id and hash with the original, while
            // the counter still advances by one.
            return new TSAServerData(this.Nombre, this.Url, this.Usuario, this.Password,
                                     this.Autenticado, this.DeSistema, this.ElElegido,
                                     this.PolicyId, this.signAlgorithm)
            { id_tsa = this.id_tsa };
        }

        #endregion

        #region "serialize/deserialize"
        public static string MySerialize(List<TSAServerData> servers)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                // XmlSerializer writes public fields and read/write properties, so id_tsa and
                // signAlgorithm are included while the get-only uniq is not.
                XmlSerializer s = new XmlSerializer(typeof(List<TSAServerData>));
                s.Serialize(ms, servers);
                byte[] bytes = ms.ToArray();
                return Convert.ToBase64String(bytes);
            }
            catch (Exception)
            {
                // Any serialization failure is reported as an empty string rather than an
                // exception.
                return "";
            }
        }
        public static List<TSAServerData> MyDeSerialize(string valor)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(List<TSAServerData>));
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are rejected and no resolver is set, so the reader does not fetch external
                // entities while parsing.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                // Deserialization uses the public parameterless constructor, which consumes a
                // counter value before id_tsa is overwritten from the XML.
                List<TSAServerData> l = (List<TSAServerData>)s.Deserialize(XmlReader.Create(new MemoryStream(Convert.FromBase64String(valor)), settings));
                return l;
            }
            catch (Exception)
            {
                // Bad Base64, malformed XML or an empty input all end here with an empty list.
                return new List<TSAServerData>();
            }
        }

        #endregion
        private static Dictionary<string, TSAServerData> _listaServidores = null;
        public static Dictionary<String, TSAServerData> ListaServidores
        {
            get
            {
                if (_listaServidores == null)
                    return null;
                return _listaServidores;
            }
            set
            {
                _listaServidores = value;
            }
        }

        public static Dictionary<string, TSAServerData> ObtainDictionaryTSA(string valorServidores)
        {
            Dictionary<String, TSAServerData> result = new Dictionary<string, TSAServerData>();
            try
            {
                if (!Utils.isEmpty(valorServidores))
                {
                    List<TSAServerData> temp = MyDeSerialize(valorServidores);
                    foreach (TSAServerData ts in temp)
                    {
                        // Keyed by Nombre. A duplicate or null name throws, the catch below
                        // swallows it, and the entries added so far are returned. For example,
                        // names A, B, A give a dictionary with A and B only, keeping the first A.
                        result.Add(ts.Nombre, ts);
                    }

                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        private static TSAServerData _tsaActive = null;
        public static TSAServerData TsaActive
        {
            get
            {
                if (_tsaActive != null)
                    return _tsaActive;
                // Only a non-null result is cached; when no entry qualifies, each read searches
                // again.
                _tsaActive = getStablishedTSA();
                return _tsaActive;
            }
            set
            {
                _tsaActive = value;
            }
        }

        public static TSAServerData getStablishedTSA()
        {
            TSAServerData result = null;

            // Obtengo el mapa
            Dictionary<String, TSAServerData> mapa = ListaServidores;
            // Needs ListaServidores to be set beforehand. Picks the first entry, in dictionary
            // enumeration order, that is chosen and has a non-empty Url; chosen entries without a
            // Url are passed over.
            foreach (KeyValuePair<String, TSAServerData> kvp in mapa)
            {
                if (kvp.Value.ElElegido)
                {
                    if (!Utils.isEmpty(kvp.Value.Url))
                    {
                        result = kvp.Value;
                        break;
                    }
                }


            }

            return result;
        }
    
        /// <summary>Identifies the server across copies (clones keep it).</summary>
        public int uniq
        {
            get { return this.id_tsa; }
        }

        /// <summary>
        /// A list of servers with its chosen one, as the static list above does for one global
        /// list; saved as the serialized list (ElElegido marks the chosen server).
        /// </summary>
        [CustomSerializable]
        public class GrupoServidores
        {
            [CustomSerializable]
            private string servidores = "";
            private Dictionary<string, TSAServerData> lista;
            private TSAServerData activo;

            public GrupoServidores()
            {
            }

            public GrupoServidores(Dictionary<string, TSAServerData> lista)
            {
                this.lista = lista;
                // Serialized at construction, so later edits to the passed dictionary are not
                // saved until setStablishedTSA runs.
                this.servidores = MySerialize(new List<TSAServerData>(lista.Values));
            }

            public Dictionary<string, TSAServerData> getListaServidores()
            {
                if (lista == null)
                    lista = ObtainDictionaryTSA(servidores);
                return lista;
            }

            public TSAServerData TsaActive
            {
                get
                {
                    // The first match is cached; if nothing is chosen, the search repeats on each
                    // read.
                    if (activo == null)
                        foreach (TSAServerData t in getListaServidores().Values)
                            if (t.ElElegido && !Utils.isEmpty(t.Url))
                            {
                                activo = t;
                                break;
                            }
                    return activo;
                }
            }

            public void setStablishedTSA(TSAServerData tsa)
            {
                foreach (TSAServerData t in getListaServidores().Values)
                    t.ElElegido = t == tsa;
                // activo is set to the argument even if it is null or has an empty Url, unlike the
                // lazy search in TsaActive.
                activo = tsa;
                // Re-serializes so the updated ElElegido flags are what gets stored; lista is
                // non-null here because getListaServidores ran above.
                servidores = MySerialize(new List<TSAServerData>(lista.Values));
            }
        }
    }
}
