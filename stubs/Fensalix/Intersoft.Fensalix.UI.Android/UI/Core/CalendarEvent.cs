// Stand-in for the Fensalix framework's calendar event (Intersoft.Fensalix.UI.Core): written from its callers (030's Calendar).
using System;

namespace Intersoft.Fensalix.UI.Core
{
    public class CalendarEvent
    {
        public DateTime Date { get; set; }

        public string Title { get; set; }

        /// <summary>The item the event stands for.</summary>
        public object Data { get; set; }
    }
}
