// Stand-in for the Fensalix framework's mobile UI namespace (Intersoft.Fensalix.Mobile.UI, imported by 013's SocialService): written from its callers.
namespace Intersoft.Fensalix.Mobile.UI
{
    internal static class MobileUINamespace
    {
    }
}
