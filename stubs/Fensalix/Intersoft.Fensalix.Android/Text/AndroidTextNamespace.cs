// Stand-in for the Fensalix framework's Android text namespace (Intersoft.Fensalix.Android.Text, imported by 030's AutoCompleteStateHelper): written from its callers.
namespace Intersoft.Fensalix.Android.Text
{
    internal static class AndroidTextNamespace
    {
    }
}
