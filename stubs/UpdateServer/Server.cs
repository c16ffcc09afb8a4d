// Stand-in for the product's update server (the downloads.php answer and its download host), which
// cannot be had. On 127.0.0.1 it answers "GET ...?id=CODE" with the file CODE.json of its folder and
// any other path with that file of its folder (Range requests too). A request in proxy form (absolute
// URL) is answered the same way, whatever its host: so the updater, whose update URL is fixed, reaches
// it through its -proxy setting. Given a certificate, it answers a proxy CONNECT too (the updater's
// https update URL) and speaks TLS with that certificate inside the tunnel. Started under another
// file name (as the updater starts a downloaded copy of it) it is the stand-in installer: it writes
// the arguments it was given to <its path>.args.
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public class Server
    {
        private readonly TcpListener listener;
        private readonly string root;
        private readonly X509Certificate2 certificate;

        /// <summary>Serves folder on 127.0.0.1:port (0 = a free port); TLS in a CONNECT tunnel with certificate.</summary>
        public Server(string folder, int port, X509Certificate2 certificate = null)
        {
            root = Path.GetFullPath(folder) + Path.DirectorySeparatorChar;
            this.certificate = certificate;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread t = new Thread(Accept);
            t.IsBackground = true;
            t.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(delegate { Serve(client); });
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    Stream net = client.GetStream();
                    string[] request;
                    string range, header;
                    while (true)
                    {
                        request = ReadLine(net).Split(' ');
                        range = null;
                        while ((header = ReadLine(net)) != "")
                        {
                            if (header.StartsWith("Range:", StringComparison.OrdinalIgnoreCase))
                                range = header.Substring(6).Trim();
                        }
                        if (request[0] != "CONNECT" || certificate == null || net is SslStream)
                            break;
                        // the tunnel: the request that follows comes inside TLS
                        byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                        net.Write(established, 0, established.Length);
                        SslStream tls = new SslStream(net);
                        tls.AuthenticateAsServer(certificate);
                        net = tls;
                    }
                    Uri uri = new Uri(new Uri("http://localhost/"), request[1]);
                    string id = null;
                    foreach (string pair in uri.Query.TrimStart('?').Split('&'))
                    {
                        if (pair.StartsWith("id="))
                            id = Uri.UnescapeDataString(pair.Substring(3));
                    }
                    string file = Path.GetFullPath(root + (id != null ? id + ".json" : Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/')));
                    if (!file.StartsWith(root) || !File.Exists(file))
                    {
                        Answer(net, "404 Not Found", "", new byte[0], 0, 0);
                        return;
                    }
                    byte[] body = File.ReadAllBytes(file);
                    long from = 0, to = body.Length - 1;
                    if (range != null && range.StartsWith("bytes="))
                    {
                        string[] r = range.Substring(6).Split('-');
                        from = long.Parse(r[0]);
                        if (r[1] != "")
                            to = Math.Min(to, long.Parse(r[1]));
                        Answer(net, "206 Partial Content", "Content-Range: bytes " + from + "-" + to + "/" + body.Length + "\r\n", body, from, to);
                    }
                    else
                    {
                        Answer(net, "200 OK", "", body, from, to);
                    }
                }
            }
            catch (Exception)
            {
                // client gone or bad request: the connection is dropped
            }
        }

        private static void Answer(Stream net, string status, string extra, byte[] body, long from, long to)
        {
            int length = (int)Math.Max(0, to - from + 1);
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + length +
                "\r\nContent-Type: application/octet-stream\r\nConnection: close\r\n" + extra + "\r\n");
            net.Write(head, 0, head.Length);
            net.Write(body, (int)from, length);
        }

        private static string ReadLine(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r')
                    sb.Append((char)b);
            }
            return sb.ToString();
        }

        /// <summary>UpdateServer.exe FOLDER [PORT [CERT.pfx PASSWORD]]: serves FOLDER until killed.</summary>
        public static void Main(string[] args)
        {
            string self = typeof(Server).Assembly.Location;
            if (!Path.GetFileName(self).Equals("UpdateServer.exe", StringComparison.OrdinalIgnoreCase))
            {
                File.WriteAllText(self + ".args", string.Join(" ", args));
                return;
            }
            Server server = new Server(args[0], args.Length > 1 ? int.Parse(args[1]) : 0, args.Length > 3 ? new X509Certificate2(args[2], args[3]) : null);
            Console.WriteLine("http://127.0.0.1:" + server.Port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
