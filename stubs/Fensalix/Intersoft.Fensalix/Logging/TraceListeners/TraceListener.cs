// Stand-in for the Fensalix framework's TraceListener (receives the entries of the log sources it is added to): written from its callers.
namespace Intersoft.Fensalix.Logging.TraceListeners
{
    public abstract class TraceListener
    {
        public string Name { get; set; }

        /// <summary>Receives one entry (data is the LogEntry); the default writes its message.</summary>
        public virtual void TraceData(TraceEventCache eventCache, string source, SeverityType eventType, int id, object data)
        {
            LogEntry entry = data as LogEntry;
            WriteLine(entry != null ? entry.Message : (data != null ? data.ToString() : string.Empty));
        }

        public abstract void Write(string message);

        public abstract void WriteLine(string message);
    }
}
