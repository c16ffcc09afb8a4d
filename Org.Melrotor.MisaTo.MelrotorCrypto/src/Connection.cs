using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Configuration;
using GNU.Gettext;
using System.Xml.XPath;
using System.Threading;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;

namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    /// <summary>
    /// CLASS SERIALIZABLE
    /// Configuration for connect to internet
    /// </summary>
    [CustomSerializable]
    public class ConnectionConfig : ICloneable
    {
        /// <summary>
        /// mode
        /// </summary>
        [CustomSerializable]
        private int _mode;
        public enum modeType
        {
            DIRECT_CONNECTION = 0,      // No use proxy
            DEFAULT_PROXY = 1,          // Use proxy config on system IE
            CUSTOM_PROXY = 2            // Use custom proxy config
        }
        public modeType mode
        {
            // The mode is stored as an int; a number outside the enum range converts without
            // error.
            get { return (ConnectionConfig.modeType) _mode; }
            set { _mode = (int) value; }
        }

        /// <summary>
        /// host for the proxy
        /// </summary>
        [CustomSerializable]
        public string host;

        /// <summary>
        /// port for the proxy
        /// </summary>
        [CustomSerializable]
        public int port;

        /// <summary>
        /// Use authentication with the proxy
        /// </summary>
        [CustomSerializable]
        public Boolean withAuth;

        /// <summary>
        /// User for authentication for the proxy
        /// </summary>
        [CustomSerializable]
        public string user;

        /// <summary>
        /// Password for authentication for the proxy
        /// </summary>
        [CustomSerializable]
        public string password;

        
        /// <summary>
        /// Constructor, initialize empty DIRECT_CONNECTION
        /// </summary>
        public ConnectionConfig()
        {            
            mode = modeType.DIRECT_CONNECTION;            
        }

        /// <summary>
        /// Constructor without authentication for the proxy
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="host"></param>
        /// <param name="port"></param>
        public ConnectionConfig(modeType mode, string host, int port) : this(mode, host, port, null, null)
        {
            
        }

        /// <summary>
        /// Constructor with authentication for the proxy
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="host"></param>
        /// <param name="port"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        public ConnectionConfig(modeType mode, string host, int port, string user, string password)
        {
            this.mode = mode;
            this.host = host;
            this.port = port;


            // Authentication is kept only when both user and password are given; either null drops
            // both.
            if (user == null || password == null) {
                withAuth = false;
                this.user = null;
                this.password = null;
            }
            else
            {
                withAuth = true;
                this.user = user;
                this.password = password;
                
            }
        }

        /// <summary>
        /// Return WebProxy from ConnectionConfig
        /// Only create WebProxy once and use it in all calls
        /// </summary>
        /// <returns></returns>
        public IWebProxy getWebProxy()
        {
            // The proxy is built once; later changes to mode or host are ignored until
            // UnSerializeAsString clears the cache.
            if (cachedProxy == null)
            {
                cachedProxy = _getWebProxy();
            }
            return cachedProxy;
        }

        private IWebProxy cachedProxy;
        private IWebProxy _getWebProxy()
        {
            switch (mode)
            {
                case modeType.DIRECT_CONNECTION:
                    return null;

                case modeType.DEFAULT_PROXY:
                    // Uses the proxy settings configured in Windows.
                    return WebRequest.GetSystemWebProxy();

                case modeType.CUSTOM_PROXY:
                    try
                    {
                        Uri proxyURI = new Uri("http://" + host + ((port > 0 && port != 80) ? ":" + port.ToString() : "")+ "/", UriKind.Absolute);
                        NetworkCredential credentials = null;
                        if (withAuth)
                        {
                            credentials = new NetworkCredential(user, password);
                        }

                        WebProxy webProxy = new WebProxy(proxyURI, false, null, credentials);

                        return webProxy;
                    }
                    catch   {

                        // A host that does not form a valid URI falls back to no proxy.
                        return null;
                    }
            }
            return null;

        }



        /// <summary>
        /// Serialize ConnectionConfig as one string
        /// If proxy is with authentication the string is longer and divided by #
        /// </summary>
        /// <returns></returns>
        public string SerializeAsString()
        {

            // Non-custom modes serialize as just the number, e.g. "1"; custom gives "2#host#port"
            // or "2#host#port#user#password", each part Base64.
            int m = (int)mode;
            if (mode != modeType.CUSTOM_PROXY)
            {
                return m.ToString();
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(m.ToString());

            sb.Append("#");
            sb.Append(Convert.ToBase64String(Encoding.ASCII.GetBytes(host)));

            sb.Append("#");
            sb.Append(Convert.ToBase64String(Encoding.ASCII.GetBytes(port.ToString())));
            if (withAuth)
            {
                sb.Append("#");
                sb.Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(user.ToString())));
                sb.Append("#");
                sb.Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(password.ToString())));
            }


            return sb.ToString();
        }


        /// <summary>
        /// Unserialize ConnectionConfig from a one string
        /// </summary>
        /// <param name="data"></param>
        public void UnSerializeAsString(string data)
        {
            // Clears the cached proxy so the next getWebProxy uses the loaded values.
            cachedProxy = null;

            
            try
            {
                String[] cad = data.Split(new char[] { '#' });

                if (cad.Length >= 1)
                {

                    int m;
                    // A non-numeric mode becomes 0, which is DIRECT_CONNECTION.
                    if (!Int32.TryParse(cad[0], out m))
                        m = 0;
                    mode = (modeType)m;
                }

                // For non-custom modes, host, port and credentials keep their previous values.
                if (mode != modeType.CUSTOM_PROXY)
                {
                    return;
                }
                
                string host_tmp = null;
                string port_tmp = null;

                int port_tmpi = 80;
                string user_tmp = null;
                string pass_tmp = null;

                if (cad.Length > 1 && !Utils.isEmpty(cad[1]))
                {
                    host_tmp = Encoding.UTF8.GetString(Convert.FromBase64String(cad[1]));
                }
                
                if (cad.Length > 2 && !Utils.isEmpty(cad[2]))
                {
                    port_tmp = Encoding.UTF8.GetString(Convert.FromBase64String(cad[2]));
                }
                
                if (cad.Length > 3 && !Utils.isEmpty(cad[3]))
                {
                    user_tmp = Encoding.UTF8.GetString(Convert.FromBase64String(cad[3]));
                }

                if (cad.Length > 4 && !Utils.isEmpty(cad[4]))
                {
                    pass_tmp = Encoding.UTF8.GetString(Convert.FromBase64String(cad[4]));
                }                
                
                // A missing or non-numeric port becomes 80.
                if (!int.TryParse(port_tmp, out port_tmpi))
                {
                   port_tmpi = 80;
                }

                host = host_tmp;
                port = port_tmpi;
                // Either part being present enables authentication; the missing one becomes "".
                if (!Utils.isEmpty(user_tmp) || !Utils.isEmpty(pass_tmp))
                {
                    withAuth = true;
                    user = user_tmp == null ? "" : user_tmp;
                    password = pass_tmp == null ? "" : pass_tmp;
                }
                else
                {
                    withAuth = false;
                    user = password = null;
                }


                

                
            
            }
            catch {
               
            }
           
            
            
        }

        
        #region Implementacion ICloneable

        // Return clone of this
        public object Clone()
        {
            
            // cachedProxy is not copied, so the clone builds its own proxy on first use.
            return new ConnectionConfig()
            {
                _mode = this._mode,
                host = this.host,
                port = this.port,
                user = this.user,
                password = this.password,
                withAuth = this.withAuth
            };
        }

        public void SetDefaultValues()
        {
            mode = modeType.DIRECT_CONNECTION;
        }

        public void Fix()
        {
        }
        #endregion



    }


    /// <summary>
    /// HttpWebRequest and HTTP web request information plus HTTP web response and response code
    /// </summary>
    public class ConnectionData
    {
        public HttpWebRequest request;
        public HttpWebResponse response;
        public Dictionary<string, string> HeadersResponse;
        public int server_status;
    }

    /// <summary>
    /// Sends POST and GET requests through the configured proxy, with a timeout in milliseconds.
    /// </summary>
    public class Connection
    {

        private ConnectionConfig _connectionConfig;
        
        /// <summary>
        /// Configuration for connect
        /// </summary>
        public ConnectionConfig connectionConfig
        {
            get       {
                if (_connectionConfig == null)
                {
                    // Without an own configuration, the shared static default is used, whose mode
                    // starts as DIRECT_CONNECTION.
                    return defaultConnectionConfig;
                }
                return _connectionConfig;
            }
            set { _connectionConfig = value; }
        }

        /// <summary>
        /// Default configuration for connect
        /// </summary>
        public static ConnectionConfig defaultConnectionConfig = new ConnectionConfig();
 
        /// <summary>
        /// TimeOut in the HttpWebRequest
        /// </summary>
        public int TimeOut = 10000;
        
        /// <summary>
        /// Activate debug messages
        /// </summary>
        public Boolean debug = true;

        
        
       
        /// <summary>
        /// Do a POST
        /// </summary>
        /// <param name="url">Target URL</param>
        /// <param name="datos">Data in binary array format</param>
        /// <param name="tipoEmit">content-type header in request</param>
        /// <param name="tipoRecib">accpet header in request</param>
        /// <returns></returns>
        public byte[] DoPost( string url, byte[] datos, string tipoEmit, string tipoRecib)
        {
            
            int server_status = 0;
            return DoPost(url, datos, tipoEmit, tipoRecib, null, null, ref server_status);
        }

        /// <summary>
        /// Do a POST
        /// </summary>
        /// <param name="url">Target URL</param>
        /// <param name="datos">Data in binary array format</param>
        /// <param name="tipoEmit">content-type header in request</param>
        /// <param name="tipoRecib">accpet header in request</param>
        /// <param name="user">User for authentication</param>
        /// <param name="pass">Password for authentication</param>
        /// <returns></returns>
        public byte[] DoPost(string url, byte[] datos, string tipoEmit, string tipoRecib, string user, string pass)
        {
            int server_status = 0;
            return DoPost(url, datos, tipoEmit, tipoRecib, user, pass, ref server_status);
        }

        /// <summary>
        /// Do a POST
        /// </summary>
        /// <param name="url">Target URL</param>
        /// <param name="datos">Data in binary array format</param>
        /// <param name="tipoEmit">>content-type header in request</param>
        /// <param name="tipoRecib">>accpet header in request</param>
        /// <param name="user">User for authentication</param>
        /// <param name="pass">Password for authentication</param>
        /// <param name="server_status">HTTP response code response</param>
        /// <returns></returns>
        public byte[] DoPost(string url, byte[] datos, string tipoEmit, string tipoRecib, string user, string pass,
                ref int server_status)
        {
            ConnectionData connectionDataTmp = null;
            return DoPost(url, datos, tipoEmit, tipoRecib, user, pass, ref server_status, ref connectionDataTmp);
        }
        
        /// <summary>
        /// Do a POST
        /// </summary>
        /// <param name="url">Target URL</param>
        /// <param name="datos">Data in binary array format</param>
        /// <param name="tipoEmit">>content-type header in request</param>
        /// <param name="tipoRecib">>accpet header in request</param>
        /// <param name="user">User for authentication</param>
        /// <param name="pass">Password for authentication</param>
        /// <param name="server_status">HTTP response code response</param>
        /// <param name="data">ConexionData class</param>
        /// <returns></returns>
        public byte[] DoPost(string url, byte[] datos, string tipoEmit, string tipoRecib, string user, string pass,
                ref int server_status, ref ConnectionData data)
        {
           
            
            // This is a process-wide setting and affects every later request.
            ServicePointManager.Expect100Continue = false;

            HttpWebRequest rec = (HttpWebRequest)WebRequest.Create(url);

            if (data != null)
                data.request = rec;

            rec.Method = "POST";
            rec.Timeout = TimeOut;
            rec.Proxy = connectionConfig.getWebProxy();
            rec.ContentType = tipoEmit;
            rec.ContentLength = datos.Length;
            // Redirects are not followed, so a 3xx comes back as the response itself.
            rec.AllowAutoRedirect = false;
            rec.Headers.Add("X-Program-ID", "MisaTo");
            if (user != null && pass != null)
            {
                NetworkCredential nwcCredential = new NetworkCredential(user, pass);
                rec.Credentials = nwcCredential;
            }
            rec.Accept = tipoRecib;

            Stream sw = rec.GetRequestStream();
            sw.Write(datos, 0, datos.Length);
            sw.Close();

            // For error status codes GetResponse throws WebException, so server_status and data
            // are not filled in then.
            HttpWebResponse resp = (HttpWebResponse)rec.GetResponse();


            if (data != null)
                data.response = resp;

            if (data != null)
            {
                data.HeadersResponse = new Dictionary<string, string>();
                // Headers are copied as strings so callers can read them after the response is
                // closed.
                foreach (string aKey in resp.Headers)
                {
                    data.HeadersResponse.Add(aKey, resp.Headers[aKey]);
                }
            }

            server_status = (int)resp.StatusCode;

            if (data != null)
            {
                data.server_status = server_status;
            }
            
            Stream receiveStream = resp.GetResponseStream();
            byte[] buffer = ConvertToArray(receiveStream);
            receiveStream.Close();
      
            return buffer;
        }

       

        /// <summary>
        /// Create an array in a stream
        /// </summary>
        /// <param name="stream">Stream</param>
        /// <returns></returns>
        public byte[] ConvertToArray(Stream stream)
        {
            // Reads in 32 KB chunks until Read returns 0, keeping the whole body in memory.
            byte[] buffer = new byte[0x8000];
            MemoryStream ms = new MemoryStream();
            int bytesRead = 0;
            while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                ms.Write(buffer, 0, bytesRead);
            }

            return ms.ToArray();
        }

        /// <summary>
        /// Do a GET
        /// </summary>
        /// <param name="url">Target URL</param>
        /// <returns></returns>
        public byte[] DoGet(string url)
        {
            int server_status = 0;
            return DoGet(url, ref server_status);
        }

        /// <summary>
        /// Do a GET
        /// </summary>
        /// <param name="url">Target URL</param>
        /// <param name="server_status">HTTP response code response</param>
        /// <returns></returns>
        public byte[] DoGet(string url, ref int server_status)
        {
            ServicePointManager.Expect100Continue = false;
            HttpWebRequest rec = (HttpWebRequest)WebRequest.Create(url);
            rec.Method = "GET";
            // Keep-alive is off so each GET closes its connection.
            rec.KeepAlive = false;
            rec.Timeout = TimeOut;
            rec.Proxy = connectionConfig.getWebProxy();
            HttpWebResponse resp = (HttpWebResponse)rec.GetResponse();

            server_status = (int)resp.StatusCode;

            Stream receiveStream = resp.GetResponseStream();

            byte[] buffer = ConvertToArray(receiveStream);

            receiveStream.Close();

            return buffer;
        }

    }
}
