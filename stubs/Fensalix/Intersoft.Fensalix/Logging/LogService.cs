// Stand-in for the Fensalix framework's log service: written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Logging
{
    /// <summary>Hands out a logger per type and one event source per type and kind.</summary>
    public class LogService : ILogService
    {
        private readonly Dictionary<string, object> eventSources = new Dictionary<string, object>();

        public ILog GetLogger(Type type)
        {
            return new Logger(type != null ? type.FullName : string.Empty);
        }

        public T GetEventSource<T>(Type type) where T : class, new()
        {
            string key = typeof(T).FullName + "|" + (type != null ? type.FullName : string.Empty);
            lock (eventSources)
            {
                object source;
                if (!eventSources.TryGetValue(key, out source))
                    eventSources[key] = source = new T();
                return (T)source;
            }
        }
    }
}
