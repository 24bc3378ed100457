// Stand-in for the Fensalix framework's logger: written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.Logging
{
    /// <summary>Writes "LEVEL [source] message" lines to the trace listeners and keeps the last ones.</summary>
    public class Logger : ILog
    {
        private static readonly List<string> entries = new List<string>();

        public Logger(string source)
        {
            Source = source;
        }

        public string Source { get; private set; }

        /// <summary>The most recent lines written by any logger (up to 500).</summary>
        public static IList<string> Entries
        {
            get { lock (entries) return entries.ToList(); }
        }

        [ThreadStatic]
        private static bool writingEntry;

        private void Write(string level, string message, Exception exception = null, IDictionary<string, object> parameters = null)
        {
            WriteEntry(level, message, exception, parameters);
            string line = level + " [" + Source + "] " + message + (exception != null ? " " + exception : string.Empty);
            lock (entries)
            {
                entries.Add(line);
                if (entries.Count > 500)
                    entries.RemoveAt(0);
            }
            System.Diagnostics.Trace.WriteLine(line);
        }

        /// <summary>Hands the entry (category: the logger's source) to the registered log writer service, if any.</summary>
        private void WriteEntry(string level, string message, Exception exception, IDictionary<string, object> parameters)
        {
            if (writingEntry)
                return;
            ILogWriterService writerService = ServiceProvider.GetService<ILogWriterService>();
            if (writerService == null)
                return;

            LogEntry entry = new LogEntry { Message = message, Severity = SeverityOf(level) };
            entry.Categories.Add(Source);
            if (exception != null)
                entry.ExtendedProperties["Exception"] = exception.ToString();
            if (parameters != null)
                foreach (KeyValuePair<string, object> parameter in parameters)
                    entry.ExtendedProperties[parameter.Key] = parameter.Value;

            writingEntry = true;
            try
            {
                writerService.Write(entry);
            }
            finally
            {
                writingEntry = false;
            }
        }

        private static SeverityType SeverityOf(string level)
        {
            switch (level)
            {
                case "FATAL": return SeverityType.Critical;
                case "ERROR": return SeverityType.Error;
                case "WARN": return SeverityType.Warning;
                case "INFO": return SeverityType.Information;
                case "DEBUG": return SeverityType.Debug;
                default: return SeverityType.Trace;
            }
        }

        public void Trace(string message) { Write("TRACE", message); }
        public void Debug(string message) { Write("DEBUG", message); }
        public void Info(string message) { Write("INFO", message); }
        public void Warn(string message) { Write("WARN", message); }
        public void Error(string message) { Write("ERROR", message); }
        public void Error(Exception exception) { Write("ERROR", exception != null ? exception.Message : string.Empty, exception); }
        public void Error(string message, Exception exception) { Write("ERROR", message, exception); }
        public void Fatal(string message) { Write("FATAL", message); }

        public void Fatal(string message, IDictionary<string, object> parameters)
        {
            string extra = parameters == null ? string.Empty
                : " {" + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)) + "}";
            Write("FATAL", message + extra, null, parameters);
        }
    }
}
