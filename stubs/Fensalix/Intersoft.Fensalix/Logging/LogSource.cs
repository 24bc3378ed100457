// Stand-in for the Fensalix framework's LogSource (a named set of trace listeners with a level): written from its callers.
using System.Collections.Generic;
using Intersoft.Fensalix.Logging.TraceListeners;

namespace Intersoft.Fensalix.Logging
{
    public class LogSource
    {
        public LogSource(string name, IEnumerable<TraceListener> listeners, SourceLevel level)
        {
            Name = name;
            Listeners = new List<TraceListener>(listeners ?? new TraceListener[0]);
            Level = level;
        }

        public string Name { get; private set; }
        public List<TraceListener> Listeners { get; private set; }
        public SourceLevel Level { get; set; }

        /// <summary>Whether the level lets entries of that severity through.</summary>
        public bool Passes(SeverityType severity)
        {
            int bit;
            switch (severity)
            {
                case SeverityType.Critical: bit = 0x01; break;
                case SeverityType.Error: bit = 0x02; break;
                case SeverityType.Warning: bit = 0x04; break;
                case SeverityType.Information: bit = 0x08; break;
                case SeverityType.Verbose: bit = 0x10; break;
                default: bit = 0x20; break;
            }
            return ((int)Level & bit) != 0;
        }

        /// <summary>Hands the entry to every listener when the level lets it through.</summary>
        public void TraceData(LogEntry entry)
        {
            if (entry == null || !Passes(entry.Severity))
                return;
            TraceEventCache cache = new TraceEventCache();
            foreach (TraceListener listener in Listeners.ToArray())
                listener.TraceData(cache, Name, entry.Severity, entry.EventId, entry);
        }
    }
}
