using System;
using System.Globalization;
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
}
