/*
 * A task-based timer with the callback, state, due time and period shape of a threading timer.
 * Reset cancels any pending schedule and starts a chain of delays. Each tick queues the callback
 * on the thread pool and schedules the next tick. Change and Dispose both act through the shared
 * cancellation source.
 */
using System;
using System.Threading.Tasks;

namespace cyleTec
{
    public sealed class Timer : IDisposable
    {
        private TimerCallback Callback;

        private Task Delay;

        private bool Disposed;
        
        private int Period;
        
        private object State;

        private System.Threading.CancellationTokenSource TokenSource;
        
        public Timer(TimerCallback callback, object state, int dueTime, int period)
        {
            Callback = callback;
            State = state;
            Period = period;

            Reset(dueTime);
        }
        
        public Timer(TimerCallback callback, object state, TimeSpan dueTime, TimeSpan period)
            : this(callback, state, (int)dueTime.TotalMilliseconds, (int)period.TotalMilliseconds)
        {
        }
        
        ~Timer()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool cleanUpManagedObjects)
        {
            if (cleanUpManagedObjects)
            {
                Cancel();
            }

            // From the finalizer only this flag is set; the tick checks it before scheduling
            // another run.
            Disposed = true;
        }

        public void Change(int dueTime, int period)
        {
            Period = period;

            Reset(dueTime);
        }

        public void Change(TimeSpan dueTime, TimeSpan period)
        {
            Change((int)dueTime.TotalMilliseconds, (int)period.TotalMilliseconds);
        }

        /// <summary>
        /// A negative due time leaves the timer stopped after the cancel, and zero fires at once
        /// through the completed task. For example, due 1000 and period 500 fire at about 1 s, 1.5
        /// s, 2 s and so on.
        /// </summary>
        private void Reset(int due)
        {
            Cancel();

            if (due >= 0)
            {
                TokenSource = new System.Threading.CancellationTokenSource();

                Action tick = null;

                tick = () =>
                {
					// The callback is queued instead of awaited, so the next delay starts right
					// away and a slow callback can overlap later ones.
					Task.Run(() =>
					{
						Callback.Invoke(State);
					});

                    // A negative period makes the timer fire once. Period zero reschedules
                    // immediately using the completed task.
                    if (!Disposed && Period >= 0)
                    {
                        Delay = Period > 0 ? Task.Delay(Period, TokenSource.Token) : CompletedTask;

                        Delay.ContinueWith(t => tick(), TokenSource.Token);
                    }
                };

                Delay = due > 0 ? Task.Delay(due, TokenSource.Token) : CompletedTask;

                Delay.ContinueWith(t => tick(), TokenSource.Token);
            }
        }

        private void Cancel()
        {
            if (TokenSource != null)
            {
                TokenSource.Cancel();
                TokenSource.Dispose();
                TokenSource = null;
            }
        }
        
        private static Task CompletedTask = Task.FromResult(false);
    }
}
