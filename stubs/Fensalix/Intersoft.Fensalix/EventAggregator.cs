// Stand-in for the Fensalix framework's EventAggregator: written from its callers. Holds one DelegateEvent instance per event type and delivers each published payload to that event's subscribers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    public class EventAggregator
    {
        private static readonly EventAggregator _default = new EventAggregator();
        private readonly Dictionary<Type, object> _events = new Dictionary<Type, object>();

        public static EventAggregator Default
        {
            get { return _default; }
        }

        /// <summary>Returns the single instance of the event type, creating it on first use.</summary>
        public TEvent GetEvent<TEvent>() where TEvent : new()
        {
            lock (_events)
            {
                object instance;
                if (!_events.TryGetValue(typeof(TEvent), out instance))
                {
                    instance = new TEvent();
                    _events.Add(typeof(TEvent), instance);
                }
                return (TEvent)instance;
            }
        }

        public void Subscribe<TEvent, TPayload>(Action<TPayload> handler) where TEvent : DelegateEvent<TPayload>, new()
        {
            GetEvent<TEvent>().Subscribe(handler);
        }

        public void Unsubscribe<TEvent, TPayload>(Action<TPayload> handler) where TEvent : DelegateEvent<TPayload>, new()
        {
            GetEvent<TEvent>().Unsubscribe(handler);
        }

        public void Publish<TEvent, TPayload>(TPayload payload) where TEvent : DelegateEvent<TPayload>, new()
        {
            GetEvent<TEvent>().Publish(payload);
        }
    }
}
