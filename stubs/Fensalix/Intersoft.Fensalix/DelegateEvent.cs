// Stand-in for the Fensalix framework's DelegateEvent: written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// An event type whose payload is TPayload (PeripheralConnectedEvent, FatalEvent, ...). It keeps
    /// its subscribers, so the event aggregator can hold one instance per event type and deliver
    /// through it.
    /// </summary>
    public class DelegateEvent<TPayload>
    {
        private readonly List<Action<TPayload>> _handlers = new List<Action<TPayload>>();

        public void Subscribe(Action<TPayload> handler)
        {
            lock (_handlers)
            {
                if (handler != null && !_handlers.Contains(handler))
                    _handlers.Add(handler);
            }
        }

        public void Unsubscribe(Action<TPayload> handler)
        {
            lock (_handlers)
                _handlers.Remove(handler);
        }

        public void Publish(TPayload payload)
        {
            Action<TPayload>[] handlers;
            lock (_handlers)
                handlers = _handlers.ToArray();
            foreach (var handler in handlers)
                handler(payload);
        }
    }
}
