// Stand-in for the product's update server (the downloads.php answer and its download host), which
// cannot be had. On 127.0.0.1 it answers "GET ...?id=CODE" with the file CODE.json of its folder and
// any other path with that file of its folder (Range requests too). A request in proxy form (absolute
// URL) is answered the same way, whatever its host: so the updater, whose update URL is fixed, reaches
// it through its -proxy setting. Started under another file name (as the updater starts a downloaded
// copy of it) it is the stand-in installer: it writes the arguments it was given to <its path>.args.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public class Server
    {
        private readonly TcpListener listener;
        private readonly string root;

        /// <summary>Serves folder on 127.0.0.1:port (0 = a free port).</summary>
        public Server(string folder, int port)
        {
            root = Path.GetFullPath(folder) + Path.DirectorySeparatorChar;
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
                using (NetworkStream net = client.GetStream())
                {
                    string[] request = ReadLine(net).Split(' ');
                    string range = null, header;
                    while ((header = ReadLine(net)) != "")
                    {
                        if (header.StartsWith("Range:", StringComparison.OrdinalIgnoreCase))
                            range = header.Substring(6).Trim();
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

        /// <summary>UpdateServer.exe FOLDER [PORT]: serves FOLDER until killed.</summary>
        public static void Main(string[] args)
        {
            string self = typeof(Server).Assembly.Location;
            if (!Path.GetFileName(self).Equals("UpdateServer.exe", StringComparison.OrdinalIgnoreCase))
            {
                File.WriteAllText(self + ".args", string.Join(" ", args));
                return;
            }
            Server server = new Server(args[0], args.Length > 1 ? int.Parse(args[1]) : 0);
            Console.WriteLine("http://127.0.0.1:" + server.Port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
