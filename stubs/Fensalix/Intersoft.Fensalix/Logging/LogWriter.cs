// Stand-in for the Fensalix framework's LogWriter: written from its callers.
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.Logging
{
    /// <summary>
    /// Routes entries to the trace sources named by their categories; an entry whose categories
    /// name no source goes to every source (whose listeners then pick by category).
    /// </summary>
    public class LogWriter
    {
        public LogWriter()
        {
            TraceSources = new Dictionary<string, LogSource>();
        }

        public Dictionary<string, LogSource> TraceSources { get; private set; }

        public void Write(LogEntry entry)
        {
            if (entry == null)
                return;
            List<LogSource> sources = TraceSources.Where(o => entry.Categories != null && entry.Categories.Contains(o.Key)).Select(o => o.Value).ToList();
            if (sources.Count == 0)
                sources = TraceSources.Values.ToList();
            foreach (LogSource source in sources)
                source.TraceData(entry);
        }
    }
}
