/*
 * Holds push configuration for each platform, given to the service through Initialize: an icon
 * resource id and project id for Google, and a channel name for Windows Phone.
 */
namespace Intersoft.Fensalix.Services.PushNotification
{
    public class PushNotificationSettings
    {
        public const string DeviceTokenData = "DeviceTokenData";

        private int googleIconResourceId;
        private string googleProjectId;
        private string windowsPhoneChannelName;

        /// <summary>
        /// Has no validation and stays 0 until it is assigned.
        /// </summary>
        public int GoogleIconResourceId
        {
            get { return googleIconResourceId; }
            set { googleIconResourceId = value; }
        }

        public string GoogleProjectId
        {
            get { return googleProjectId; }
            set { googleProjectId = value; }
        }

        public string WindowsPhoneChannelName
        {
            get { return windowsPhoneChannelName; }
            set { windowsPhoneChannelName = value; }
        }
    }
}
