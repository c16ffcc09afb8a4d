using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;

namespace Org.Melrotor.MisaTo.PKCS11_proxy
{
    /// <summary>
    /// Links this process with PKCS11ProxyServer over TCP remoting on 127.0.0.1. The client starts
    /// the server, reaches its PKCS11Proxy and Client2Server, and publishes a Server2Client that the
    /// server calls back; the server ends when that back channel stops answering.
    /// </summary>
    public class Remoting
    {
        public static Remoting lastServerInstance;

        private Process server;
        private int serverPort;
        private TcpChannel channel;
        private Server2Client back;
        private string backUrl;
        private Client2Server c2s;
        private readonly ManualResetEvent started = new ManualResetEvent(false);

        public Client2Server C2S
        {
            get { return c2s; }
        }

        /// <summary>Registers a channel bound to 127.0.0.1 (port 0: any free one) that also places calls.</summary>
        public static TcpChannel RegisterChannel(int port)
        {
            IDictionary props = new Hashtable();
            props["name"] = "pkcs11-" + Guid.NewGuid();
            props["port"] = port;
            props["bindTo"] = "127.0.0.1";
            props["machineName"] = "127.0.0.1";
            BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
            provider.TypeFilterLevel = TypeFilterLevel.Full;
            TcpChannel ch = new TcpChannel(props, new BinaryClientFormatterSinkProvider(), provider);
            ChannelServices.RegisterChannel(ch, false);
            return ch;
        }

        private static string Url(int port, string uri)
        {
            return "tcp://127.0.0.1:" + port + "/" + uri;
        }

        /// <summary>Starts PKCS11ProxyServer.exe from the program folder on a free port.</summary>
        public void StartClient()
        {
            lastServerInstance = this;
            channel = RegisterChannel(0);
            back = new Server2Client();
            string uri = "Server2Client-" + Guid.NewGuid();
            RemotingServices.Marshal(back, uri);
            backUrl = channel.GetUrlsForUri(uri)[0];

            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            serverPort = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PKCS11ProxyServer.exe");
            ProcessStartInfo psi = new ProcessStartInfo(exe, serverPort.ToString());
            psi.UseShellExecute = false;
            server = Process.Start(psi);
            c2s = (Client2Server)Activator.GetObject(typeof(Client2Server), Url(serverPort, "Client2Server"));
        }

        /// <summary>
        /// Waits up to 10 s for the server to answer, then opens its call back; true once it has.
        /// </summary>
        public bool WaitRemote()
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < end && !server.HasExited)
            {
                try
                {
                    if (c2s.ping() && c2s.setBackChannel(backUrl))
                    {
                        return started.WaitOne(TimeSpan.FromSeconds(5));
                    }
                }
                catch
                {
                    // Not listening yet.
                }
                Thread.Sleep(100);
            }
            return false;
        }

        public PKCS11Proxy GetPKCS11Proxy()
        {
            return (PKCS11Proxy)Activator.GetObject(typeof(PKCS11Proxy), Url(serverPort, "PKCS11Proxy"));
        }

        /// <summary>Ends the server and drops this side's channel.</summary>
        public void CloseClient()
        {
            try
            {
                c2s.ForceExitProgram();
            }
            catch
            {
            }
            if (!server.WaitForExit(5000))
            {
                server.Kill();
            }
            RemotingServices.Disconnect(back);
            ChannelServices.UnregisterChannel(channel);
        }

        /// <summary>
        /// Server side: reaches the client's Server2Client at nchannel, tells it the link is up and
        /// ends this process when the client stops answering.
        /// </summary>
        public void StartServerBack(string nchannel)
        {
            Server2Client client = (Server2Client)Activator.GetObject(typeof(Server2Client), nchannel);
            client.start();
            Thread watch = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(2000);
                    try
                    {
                        client.ping();
                    }
                    catch
                    {
                        Environment.Exit(0);
                    }
                }
            });
            watch.IsBackground = true;
            watch.Start();
        }

        /// <summary>Client side: the server has reached the back channel.</summary>
        public void start()
        {
            started.Set();
        }
    }
}
