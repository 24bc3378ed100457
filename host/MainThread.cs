// The host's main (UI) thread: one thread that runs the app's start, the typed commands and whatever the app posts to
// the UI thread (an await's continuation, RunOnUIThread), one at a time, as Android's main looper does.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace PointOfSale.Host
{
    public class MainThread : SynchronizationContext
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread thread;

        public MainThread()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            queue.Add(() => d(state));
        }

        /// <summary>Runs the work on the main thread and waits for it.</summary>
        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == thread)
            {
                d(state);
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { d(state); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        public T Run<T>(Func<T> work)
        {
            T result = default(T);
            Send(_ => result = work(), null);
            return result;
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var work in queue.GetConsumingEnumerable())
            {
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("E/AndroidRuntime: " + e);
                }
            }
        }
    }
}
