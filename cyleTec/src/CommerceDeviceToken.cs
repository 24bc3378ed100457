/*
 * Extends the user device token with a display name and the id of the register it belongs to.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec
{
    public class CommerceDeviceToken : UserDeviceToken
    {
        public string Name { get; set; }
        public string RegisterId { get; set; }
    }
}
