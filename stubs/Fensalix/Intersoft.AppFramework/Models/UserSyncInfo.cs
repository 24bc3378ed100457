// Stand-in for the Fensalix framework's UserSyncInfo (the channels' sync state of one user): written from its callers.
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.AppFramework.Models
{
    public class UserSyncInfo
    {
        public UserSyncInfo()
        {
            Channels = new List<ChannelSyncInfo>();
        }

        public string UserId { get; set; }
        public List<ChannelSyncInfo> Channels { get; set; }

        public ChannelSyncInfo GetChannelSyncInfo(string channelName)
        {
            ChannelSyncInfo info = Channels.FirstOrDefault(o => o.ChannelName == channelName);
            if (info == null)
            {
                info = new ChannelSyncInfo { ChannelName = channelName };
                Channels.Add(info);
            }
            return info;
        }
    }
}
