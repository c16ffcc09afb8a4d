using System;
using System.Globalization;
using System.Threading;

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
}
