using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Threading;

namespace Org.Melrotor.MisaTo.PKCS11_proxy
{
    /// <summary>
    /// PKCS11ProxyServer &lt;port&gt;: publishes PKCS11Proxy and Client2Server on 127.0.0.1:port
    /// until the client calls ForceExitProgram or stops answering on its back channel.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The published objects live as long as this process.
            LifetimeServices.LeaseTime = TimeSpan.Zero;
            Remoting.RegisterChannel(int.Parse(args[0]));
            Remoting.lastServerInstance = new Remoting();
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(PKCS11Proxy), "PKCS11Proxy", WellKnownObjectMode.Singleton);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(Client2Server), "Client2Server", WellKnownObjectMode.Singleton);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
