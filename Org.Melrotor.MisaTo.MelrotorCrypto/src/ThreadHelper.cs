/*
 * Runs code on a worker thread while the calling UI thread keeps pumping Windows messages, and
 * lets the worker hand delegates back to that UI thread. A Run method records the start and end
 * delegates and calls DoLoopMsg, which optionally disables a form and starts the worker. Unless a
 * callback control was given, DoLoopMsg then runs its own GetMessage loop until the worker clears
 * inModalWait. The worker reaches the UI thread through NotifyMainLoop: it stores the delegate,
 * sets doNotify, wakes the loop with a posted thread message or a one-millisecond timer, and
 * blocks on a semaphore until timer4notify_TickNoParam has run the delegate and released it. Each
 * instance creates its worker thread once in the constructor, so it can be started only once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;

namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    public class ThreadHelper
    {
        private  Thread MyThread;
        private THCodeDel StartRef;
        private THCodeDel EndRef;
        /// <summary>
        /// Starts at zero with a maximum of one, so each NotifyMainLoop waits for the UI thread's
        /// single Release for that call.
        /// </summary>
        private Semaphore mylock;
        /// <summary>
        /// When true, DoLoopMsg drops input-style messages. StartTH clears it once the start
        /// delegate returns, so input flows again while the end delegate runs.
        /// </summary>
        private bool ignoreMSG;
        private bool inModalWait;
        private Form formLock;
        private Control cBack;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer timer4notify;

        public Thread thread;
        private object[] callback_params;
        private Delegate callback_delegate;
        private bool releaseLock;
        private bool doNotify;
        private bool doFastTick;

        public void RunLockForm(Form formLock, THCodeDel start)
        {
            StartRef = start;
            EndRef = null;
            this.formLock = formLock;
            ignoreMSG = false;
            DoLoopMsg();
        }

        public void RunLockInputEvents(THCodeDel start)
        {
            StartRef = start;
            EndRef = null;
            formLock = null;
            ignoreMSG = true;
            DoLoopMsg();
        }

        /// <summary>
        /// With a control, the caller does not block: DoLoopMsg skips its own loop, and callbacks
        /// reach the UI thread through c's BeginInvoke, which waits until c's handle exists.
        /// </summary>
        public void Run(THCodeDel start, THCodeDel end, Control c)
        {
            StartRef = start;
            EndRef = end;
            formLock = null;
            ignoreMSG = false;
            cBack = c;
            DoLoopMsg();
        }

        private void DoLoopMsg()
        {
            timer.Start();

            inModalWait = (cBack == null);
            bool newEnableFormLock = false;
            WinCalls.NativeMessage msg = new WinCalls.NativeMessage();

            if (formLock != null && formLock.Enabled)
            {
                newEnableFormLock = true;
                formLock.Enabled = false;
            }

            thread.Start();

            while (inModalWait)
            {
                int result = WinCalls.GetMessage(out msg, IntPtr.Zero, 0, 0);
                // GetMessage returns -1 on error, which is skipped, and 0 for WM_QUIT, which ends
                // the wait at once.
                if (result != -1)
                {
                    if (result <= 0)
                        break;

                    if (ignoreMSG)
                    {
                        if (msg.msg == (int)WinCalls.WM_QUIT)
                            break;
                        else
                        if (msg.msg == (int)WinCalls.WM_PAINT ||
                            msg.msg == (int)WinCalls.WM_TIMER ||
                            msg.msg >= 0x1000)
                        {
                            WinCalls.TranslateMessage(ref msg);
                            WinCalls.DispatchMessage(ref msg);
                        }
                        else
                        {
                            StackLost.Add(msg.msg);
                        }
                    }
                    else
                    {
                        try
                        {
                            WinCalls.TranslateMessage(ref msg);
                            WinCalls.DispatchMessage(ref msg);
                        }
                        catch (Exception) { }
                    }

                    // Runs a pending worker callback right after any message, so a posted wake-up
                    // delivers the callback without waiting for timer4notify.
                    if (doNotify)
                        timer4notify_TickNoParam();
                }
            }

            if (formLock != null && newEnableFormLock)
                formLock.Enabled = true;

            timer.Stop();
        }

        private void StartTH()
        {
            THCodeDel end = null;
            MyThread = Thread.CurrentThread;

            // The worker takes the cultures of the thread that first initialized ThreadHelper.
            MyThread.CurrentCulture = ThreadMainLoop.CurrentCulture;
            MyThread.CurrentUICulture = ThreadMainLoop.CurrentUICulture;

            if (StartRef != null)
            {
                try
                {
                    // Exceptions from the start delegate are discarded, so the end delegate and
                    // the final wake-up still run.
                    StartRef();
                }
                catch { }
            }
            
            ignoreMSG = false;

            if (EndRef != null)
            {
                if (end == null)
                {
                    end = delegate()
                    {
                        EndRef();
                    };
                }
                NotifyMainLoop(end);
            }
            // Clearing the flag before the final NotifyMainLoop(null) lets DoLoopMsg see it when
            // that call's wake-up arrives and leave its loop. The worker waits until that null
            // notification is processed.
            if (inModalWait)
            {
                inModalWait = false;
            }
            NotifyMainLoop(null);
        }

        private void Setup_ThreadHelper()
        {
            thread = new Thread(new ThreadStart(StartTH));
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 500;
            timer.Tick += new EventHandler(timer_Tick);
            timer4notify = new System.Windows.Forms.Timer();
            timer4notify.Interval = 1;
            timer4notify.Tick += new EventHandler(timer4notify_Tick);
            mylock = new Semaphore(0, 1);
        }

        private void timer4notify_Tick(object sender, EventArgs e)
        {
            timer4notify.Stop();
            timer4notify_TickNoParam();
        }

        private void timer4notify_TickNoParam()
        {
            if (doFastTick)
            {
                doFastTick = false;
                timer.Stop();
            }

            if (doNotify)
            {
                doNotify = false;
                // The delegate and release flag are copied and cleared before invoking, so the
                // worker is released exactly once even if the callback throws; such an exception
                // is shown in a message box.
                Delegate pendingCallback = callback_delegate;
                bool release = releaseLock;
                releaseLock = false;
                try
                {
                    if (pendingCallback != null)
                    {
                        pendingCallback.DynamicInvoke();
                    }
                }
                catch(Exception exc)
                {
                    MessageBox.Show("Error en hebra " + exc.StackTrace);
                }

                if (release)
                {
                    mylock.Release();
                }
            }
        }

        void timer_Tick(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// These static initializers capture whichever thread first uses ThreadHelper. InMainLoop
        /// and the posted wake-up message both target that thread.
        /// </summary>
        static Thread ThreadMainLoop = Thread.CurrentThread;
        static List<uint> StackLost = new List<uint>();

        public ThreadHelper() 
        {
            Setup_ThreadHelper();
        }


        /// <summary>
        /// Same hand-off without waiting. A later notify made before this one runs overwrites the
        /// single stored delegate.
        /// </summary>
        public void NotifyMainLoopNoLock(Delegate callback_delegate)
        {
            this.callback_delegate = callback_delegate;
            releaseLock = false;
            doNotify = true;
            DoNextFastTick();
        }

        public delegate void THCodeDel();

        /// <summary>
        /// Must be called from the worker, not the UI thread, because the Release it waits for
        /// happens on the UI thread.
        /// </summary>
        public void NotifyMainLoop(Delegate callback_delegate)
        {
            this.callback_delegate = callback_delegate;
            releaseLock = true;
            doNotify = true;
            DoNextFastTick();
            mylock.WaitOne();
        }
        private void DoNextFastTick()
        {
            bool isCreated;

            doFastTick = true;

            if (cBack != null)
            {
                isCreated = false;
                do
                {
                    isCreated = cBack.Created;
                    if (isCreated)
                        break;
                    Thread.Sleep(100);
                } while (!isCreated);

                cBack.BeginInvoke((MethodInvoker)delegate()
                {
                    timer4notify.Enabled = true;
                });
            }
            else
                timer4notify.Enabled = true;

            // Posts message 0x8001 to the main loop thread so that a GetMessage blocked in
            // DoLoopMsg returns and the loop checks doNotify and inModalWait.
            WinCalls.PostThreadMessage((uint)mainLoopThreadID, 0x8001u, UIntPtr.Zero, IntPtr.Zero);
        }

        public static bool InMainLoop()
        {
            return Thread.CurrentThread.ManagedThreadId == ThreadMainLoop.ManagedThreadId;
        }
        private static int mainLoopThreadID = WinCalls.GetCurrentThreadId();

        public void LockInputEvents(bool p)
        {
            ignoreMSG = p;
        }

        /// <summary>
        /// On the main loop thread the delegate is deferred to a one-millisecond timer that stops
        /// and disposes itself, so it runs on a later message. On any other thread it runs at once
        /// on that thread.
        /// </summary>
        public static void OnNextLoop(THCodeDel tHCodeDel)
        {
            if (InMainLoop())
            {
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Tick += new EventHandler(delegate(object sender, EventArgs e) 
                {
                    t.Stop();
                    t.Dispose();
                    tHCodeDel();
                });
                t.Interval = 1;
                t.Start();
            }
            else
                tHCodeDel();
        }
    }
}
