// Stand-in for the Fensalix framework's Android UI namespace (Intersoft.Fensalix.Android.UI, imported by 013's SocialService): written from its callers.
namespace Intersoft.Fensalix.Android.UI
{
    internal static class AndroidUINamespace
    {
    }
}
