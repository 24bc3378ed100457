// Stand-in for the Fensalix framework's content presentation style (how a content presenter activity shows): written from its callers (014's DialogActivity).
namespace Intersoft.Fensalix.Android
{
    public enum ContentPresentationStyle
    {
        Default,
        Floating,
        FullScreen,
        /// <summary>The apps' names: shown as Default.</summary>
        Automatic = Default,
        Inline = Default
    }
}
