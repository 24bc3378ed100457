// Stand-in for the Fensalix framework's LogEntry: written from its callers.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Intersoft.Fensalix.Logging
{
    /// <summary>One entry written through the log writer to the trace listeners.</summary>
    public class LogEntry
    {
        public LogEntry()
        {
            Id = Guid.NewGuid();
            Categories = new List<string>();
            ExtendedProperties = new Dictionary<string, object>();
            TimeStamp = DateTime.UtcNow;
            ManagedThreadName = Thread.CurrentThread.Name ?? Thread.CurrentThread.ManagedThreadId.ToString();
            Priority = -1;
        }

        public Guid Id { get; set; }
        public Guid ActivityId { get; set; }
        public int EventId { get; set; }
        public string Message { get; set; }
        public SeverityType Severity { get; set; }
        public int Priority { get; set; }
        public ICollection<string> Categories { get; set; }
        public IDictionary<string, object> ExtendedProperties { get; set; }
        public string ManagedThreadName { get; set; }
        public DateTime TimeStamp { get; set; }

        /// <summary>The categories joined with ", ".</summary>
        public string CategoriesString
        {
            get { return Categories == null ? string.Empty : string.Join(", ", Categories); }
        }
    }
}
