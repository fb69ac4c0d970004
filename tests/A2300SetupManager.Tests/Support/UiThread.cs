using System;
using System.Threading;
using System.Windows.Forms;

namespace A2300SetupManager.Tests
{
    internal static class UiThread
    {
        /// <summary>
        /// One STA thread with the WinForms context and a message loop, as Main runs the window. Mono posts for every
        /// WindowsFormsSynchronizationContext through one control, made on the thread that makes the first one, so this
        /// thread is started when the test assembly loads.
        /// </summary>
        static SynchronizationContext _ui;

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start()
        {
            // Views that sleep in their completions hold pool threads, and connects wait on the pool.
            ThreadPool.SetMinThreads(32, 32);
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                _ui = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(_ui);
                ready.Set();
                Application.Run(new ApplicationContext());
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
        }

        /// <summary>On the UI thread: pumps its messages until the condition holds or ms have passed.</summary>
        public static bool WaitFor(Func<bool> condition, int ms)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>Runs the body on the UI thread and waits for it.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            _ui.Post(f =>
            {
                try { body(); } catch (Exception ex) { error = ex; } finally { done.Set(); }
            }, null);
            done.Wait();
            if (error != null) throw new Exception("UI thread failed", error);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
