// Stand-in for the Fensalix framework's TraceEventCache (when and where an entry was traced): written from its callers.
using System;
using System.Threading;

namespace Intersoft.Fensalix.Logging
{
    public class TraceEventCache
    {
        public TraceEventCache()
        {
            DateTime = DateTime.UtcNow;
            ThreadId = Thread.CurrentThread.ManagedThreadId.ToString();
        }

        public DateTime DateTime { get; private set; }
        public string ThreadId { get; private set; }
    }
}
