// Stand-in for the Fensalix framework's v7 grid fragment marker: written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public interface IGridFragment
    {
    }
}
