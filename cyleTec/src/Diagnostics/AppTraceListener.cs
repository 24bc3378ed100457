/*
 * Stores structured log entries through an application log repository, skipping entries in
 * synchronization or serializer categories. The repository comes from the container, or is built
 * with null when the container returns none. Write and WriteLine do nothing, so only LogEntry data
 * is stored.
 */
using System;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Logging;

using Intersoft.Fensalix.Logging.TraceListeners;
using cyleTec.ModelServices;

namespace cyleTec.Diagnostics
{
    public class AppTraceListener : TraceListener
    {
        /// <summary>
        /// Each read resolves again, so separate reads may return different instances.
        /// </summary>
        public IApplicationLogRepository Repository
        {
            get
            {
                var repo = Container.Current.Resolve<IApplicationLogRepository>();
                if (repo != null)
                    return repo;
                return new ApplicationLogRepository(null);
            }
        }

        /// <summary>
        /// Because this is async void, the caller continues before the save completes and cannot
        /// observe its failures.
        /// </summary>
        public override async void TraceData(TraceEventCache eventCache, string source, SeverityType eventType, int id, object data)
        {

            var logEntry = data as LogEntry;
            // This skips every entry that AppSynchronizationTraceListener accepts, so those
            // entries are not stored twice.
            if (logEntry != null && !logEntry.CategoriesString.Contains("Synchronization") && !logEntry.CategoriesString.Contains("DataContractJsonSerializerStrategy"))
            {
                //do insert to log
                var log = logEntry.ToDiagnosticLogEntry();
                // Insert and SaveChangesAsync share one read of the property, so both act on
                // the same instance.
                var repository = Repository;
                repository.Insert(log);

                await repository.SaveChangesAsync();
            }
        }

        public override void Write(string message)
        {
        }

        public override void WriteLine(string message)
        {
        }
    }
}
