/*
 * Subtype of Notification in which every constructor sets Type to NotificationType.Remote,
 * optionally together with a Guid, a title, a message and a user-info dictionary.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.PushNotification
{
    public class RemoteNotification : Notification
    {
        public RemoteNotification()
        {
            Type = NotificationType.Remote;
        }

        public RemoteNotification(System.Guid guid)
            : base(guid)
        {
            Type = NotificationType.Remote;
        }

        /// <summary>
        /// Passes null to the three-argument constructor, so UserInfo is null rather than an empty
        /// dictionary.
        /// </summary>
        public RemoteNotification(string title, string message)
            : this(title, message, null)
        {
            
        }

        public RemoteNotification(string title, string message, Dictionary<string,object> userInfo)
        {
            Title = title;
            Message = message;
            Type = NotificationType.Remote;
            UserInfo = userInfo;
        }
    }
}
