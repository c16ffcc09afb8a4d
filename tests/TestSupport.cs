using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// The UI tests open modal dialogs, which under Mono disable every window of the process, and the
// suite's tests point the user's configuration folder elsewhere: the classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Org.Melrotor.MisaTo.Tests
{
    /// <summary>Sets the thread's UI culture for the span of a using block.</summary>
    public sealed class UICulture : IDisposable
    {
        private readonly CultureInfo old = Thread.CurrentThread.CurrentUICulture;

        public UICulture(string name)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(name);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = old;
        }
    }

    /// <summary>A 127.0.0.1 port that nothing listens on at the moment of the call.</summary>
    public static class LocalPorts
    {
        public static int Free()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
