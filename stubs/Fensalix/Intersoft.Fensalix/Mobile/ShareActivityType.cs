// Stand-in for the Fensalix framework's share activity kinds: written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public enum ShareActivityType
    {
        Facebook,
        Twitter,
        SinaWeibo,
        Mail,
        Message,
        Print,
        CopyToClipboard,
        AssignToContact,
        SaveToCameraRoll
    }
}
