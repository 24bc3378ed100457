// Stand-in for the Fensalix framework's TimerToken: written from its callers.
using System;
using System.Threading;

namespace Intersoft.Fensalix
{
    /// <summary>A scheduled callback; Dispose cancels it if it has not run yet.</summary>
    public class TimerToken : IDisposable
    {
        private Timer timer;

        public TimerToken(Action<object> callback, TimeSpan timeout, object state)
        {
            timer = new Timer(s =>
            {
                Dispose();
                callback(s);
            }, state, timeout, Timeout.InfiniteTimeSpan);
        }

        public bool IsDisposed
        {
            get { return timer == null; }
        }

        public void Dispose()
        {
            Timer t = Interlocked.Exchange(ref timer, null);
            if (t != null)
                t.Dispose();
        }
    }
}
