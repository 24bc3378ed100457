// Stand-in for the Fensalix framework's v7 grid view fragment marker (the adapter lays grid cells out differently): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public interface IGridViewFragment
    {
    }
}
