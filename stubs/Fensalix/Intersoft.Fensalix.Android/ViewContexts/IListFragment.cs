// Stand-in for the Fensalix framework's Android list fragment interface: written from its callers.
namespace Intersoft.Fensalix.Android
{
    public interface IListFragment
    {
        global::Android.Widget.ListView ListView { get; }
    }
}
