// Stand-in for the Fensalix framework's Android utilities namespace (Intersoft.Fensalix.Android.Utilities, imported by 030's files): written from its callers.
namespace Intersoft.Fensalix.Android.Utilities
{
    internal static class AndroidUtilitiesNamespace
    {
    }
}
