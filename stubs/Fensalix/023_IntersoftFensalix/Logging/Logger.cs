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

        private void Write(string level, string message, Exception exception = null)
        {
            string line = level + " [" + Source + "] " + message + (exception != null ? " " + exception : string.Empty);
            lock (entries)
            {
                entries.Add(line);
                if (entries.Count > 500)
                    entries.RemoveAt(0);
            }
            System.Diagnostics.Trace.WriteLine(line);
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
            Write("FATAL", message + extra);
        }
    }
}
