// Stand-in for user32's thread message queue (GetMessage, TranslateMessage, DispatchMessage,
// PostThreadMessage), which ThreadHelper pumps while its worker runs. Mono has no user32, so this
// runs WinForms' own pump: GetMessage processes the pending window messages with
// Application.DoEvents and reports a posted thread message, or else a WM_TIMER tick, so the caller
// can check its state again.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    public static class WinCalls
    {
        public const uint WM_QUIT = 0x0012;
        public const uint WM_PAINT = 0x000F;
        public const uint WM_TIMER = 0x0113;

        public struct NativeMessage
        {
            public IntPtr handle;
            public uint msg;
            public IntPtr wParam;
            public IntPtr lParam;
        }

        private static readonly Queue<uint> posted = new Queue<uint>();
        private static readonly AutoResetEvent postedEvent = new AutoResetEvent(false);

        /// <summary>1 with a message, 0 after WM_QUIT.</summary>
        public static int GetMessage(out NativeMessage msg, IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax)
        {
            msg = new NativeMessage();
            Application.DoEvents();
            postedEvent.WaitOne(10);
            lock (posted)
                msg.msg = posted.Count > 0 ? posted.Dequeue() : WM_TIMER;
            return msg.msg == WM_QUIT ? 0 : 1;
        }

        public static bool TranslateMessage(ref NativeMessage msg)
        {
            return false;
        }

        public static IntPtr DispatchMessage(ref NativeMessage msg)
        {
            return IntPtr.Zero;
        }

        public static bool PostThreadMessage(uint threadId, uint msg, UIntPtr wParam, IntPtr lParam)
        {
            lock (posted)
                posted.Enqueue(msg);
            postedEvent.Set();
            return true;
        }

        public static int GetCurrentThreadId()
        {
            return Thread.CurrentThread.ManagedThreadId;
        }
    }
}
