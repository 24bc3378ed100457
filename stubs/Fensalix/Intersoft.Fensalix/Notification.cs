// Stand-in for the Fensalix framework's notification (what IApplicationService.OnNotificationReceived gets): written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    public class Notification
    {
        public Notification()
            : this(Guid.NewGuid())
        {
        }

        public Notification(Guid guid)
        {
            Id = guid;
        }

        public Guid Id { get; private set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public NotificationType Type { get; set; }
        public Dictionary<string, object> UserInfo { get; set; }
    }
}
