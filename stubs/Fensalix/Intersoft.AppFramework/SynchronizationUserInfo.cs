// Stand-in for the Fensalix framework's SynchronizationUserInfo (the stored sync state of all users): written from its callers.
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework
{
    public class SynchronizationUserInfo
    {
        public SynchronizationUserInfo()
        {
            Users = new List<UserSyncInfo>();
        }

        public List<UserSyncInfo> Users { get; set; }

        public UserSyncInfo GetUserSyncInfo(string userId)
        {
            UserSyncInfo info = Users.FirstOrDefault(o => o.UserId == userId);
            if (info == null)
            {
                info = new UserSyncInfo { UserId = userId };
                Users.Add(info);
            }
            return info;
        }

        public ChannelSyncInfo GetChannelSyncInfo(string userId, string channelName)
        {
            return GetUserSyncInfo(userId).GetChannelSyncInfo(channelName);
        }
    }
}
