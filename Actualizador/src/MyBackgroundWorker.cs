using System.Threading;
using System.Windows.Forms;

namespace Actualizador
{
    /// <summary>
    /// Runs the start delegate on a background thread, then the end delegate on the thread that
    /// called RunWorkerAsync (the UI thread); NotifyLock runs a callback there and waits for it.
    /// </summary>
    public class MyBackgroundWorker
    {
        public delegate void MyBackStartDelegate(MyBackgroundWorker me);
        public delegate void MyBackEndDelegate(MyBackgroundWorker me);
        public delegate void MyBackNotifyCallbackDelegate(MyBackgroundWorker me, object o);

        private readonly MyBackStartDelegate start;
        private readonly MyBackEndDelegate end;
        private Control ui;

        public MyBackgroundWorker(MyBackStartDelegate start, MyBackEndDelegate end)
        {
            this.start = start;
            this.end = end;
        }

        public void RunWorkerAsync(object argument)
        {
            ui = new Control();
            ui.CreateControl();
            Thread t = new Thread(delegate()
            {
                start(this);
                ui.BeginInvoke(new MethodInvoker(delegate() { end(this); }));
            });
            t.IsBackground = true;
            t.Start();
        }

        public void NotifyLock(MyBackNotifyCallbackDelegate callback, object o)
        {
            ui.Invoke(new MethodInvoker(delegate() { callback(this, o); }));
        }
    }
}
