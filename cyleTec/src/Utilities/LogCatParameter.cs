/*
 * Builds the argument list for a logcat command. The list is "logcat", then two fixed exception
 * tags, then an optional priority filter for all tags, then an optional "-t" start time.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.Utilities
{
    public class LogCatParameter
    {
        public LogCatPriority? Priority { get; set; }
        public DateTime? StartTime { get; set; }
        public int? Buffer { get; set; }

        public List<string> GetCommands()
        {
            List<string> commands = new List<string>();
            commands.Add("logcat");
            // A tag:V filter keeps these two tags at verbose, whatever level the "*:" filter below
            // sets for other tags.
            commands.Add("cyleTec_HandleUnhandledException:V");
            commands.Add("cyleTec_HandleUnobservedTaskException:V");
            if (Priority.HasValue)
            {
                // Each priority maps to its logcat letter. A value not listed adds no filter.
                switch (Priority.Value)
                {
                    case LogCatPriority.Verbose:
                        commands.Add("*:V");
                        break;
                    case LogCatPriority.Debug:
                        commands.Add("*:D");
                        break;
                    case LogCatPriority.Info:
                        commands.Add("*:I");
                        break;
                    case LogCatPriority.Warning:
                        commands.Add("*:W");
                        break;
                    case LogCatPriority.Error:
                        commands.Add("*:E");
                        break;
                    case LogCatPriority.Fatal:
                        commands.Add("*:F");
                        break;
                }
            }

            if (StartTime.HasValue)
            {
                commands.Add("-t");
                // The year is omitted and milliseconds are fixed at ".000", so any sub-second part
                // of StartTime is dropped. InvariantCulture keeps the digits and separators the
                // same on every device locale.
                commands.Add(StartTime.Value.ToString("MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + ".000");
            }

            return commands;
        }
    }
}
