using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    /// <summary>
    /// Form of the user settings screen: the app language.
    /// </summary>
    [Form(Title = "Settings")]
    public class UserSettingsFormMetadata
    {
        [Section(HeaderKey = "Device")]
        public static DeviceSection Device;

        public class DeviceSection
        {
            [Display(CaptionKey = "Language")]
            public static Language Language;
        }
    }
}
