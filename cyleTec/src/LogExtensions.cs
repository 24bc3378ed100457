/*
 * Converts framework log entries into the app's diagnostic log records. Both methods copy the same
 * ten fields. They serialize ExtendedProperties into one JSON string and store the severity name
 * in lower case. The synchronization variant also lifts a "ChannelName" extended property into a
 * field of its own.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;
using cyleTec.Models;

namespace cyleTec
{
    public static class LogExtensions
    {
        public static DiagnosticLogEntry ToDiagnosticLogEntry(this LogEntry logEntry)
        {
            // Severity is stored as its enum name in lower case, so Error becomes "error". Data
            // holds the whole ExtendedProperties bag as JSON text rather than as a dictionary.
            return new DiagnosticLogEntry
                    {
                        LogId = logEntry.Id,
                        ActivityId = logEntry.ActivityId,
                        EventId = logEntry.EventId,
                        Message = logEntry.Message,
                        Data = SimpleJson.SerializeObject(logEntry.ExtendedProperties),
                        Severity = logEntry.Severity.ToString().ToLowerInvariant(),
                        Priority = logEntry.Priority,
                        Categories = logEntry.CategoriesString,
                        ThreadName = logEntry.ManagedThreadName,
                        TimeStamp = logEntry.TimeStamp
                    };
        }
        public static SynchronizationDiagnosticLogEntry ToSynchronizationDiagnosticLogEntry(this LogEntry logEntry)
        {
            var entry=new SynchronizationDiagnosticLogEntry()
	        {
	            LogId = logEntry.Id,
	            ActivityId = logEntry.ActivityId,
	            EventId = logEntry.EventId,
	            Message = logEntry.Message,
	            Data = SimpleJson.SerializeObject(logEntry.ExtendedProperties),
	            Severity = logEntry.Severity.ToString().ToLowerInvariant(),
	            Priority = logEntry.Priority,
	            Categories = logEntry.CategoriesString,
	            ThreadName = logEntry.ManagedThreadName,
	            TimeStamp = logEntry.TimeStamp,
	        };

            // ChannelName stays unset when the key is absent. ToString turns any stored value into
            // text, so a number 3 becomes "3".
            if (logEntry.ExtendedProperties.ContainsKey("ChannelName"))
            {
                entry.ChannelName = logEntry.ExtendedProperties["ChannelName"].ToString();
            }

            return entry;
        }
    }
}
