// Stand-in for the Fensalix framework's Android view-context namespace (Intersoft.Fensalix.Android.ViewContexts): written from its callers.
namespace Intersoft.Fensalix.Android.ViewContexts
{
    /// <summary>The namespace that 013's NavigationService imports; the view-context interfaces themselves are in Intersoft.Fensalix.Android.</summary>
    internal static class ViewContextsNamespace
    {
    }
}
