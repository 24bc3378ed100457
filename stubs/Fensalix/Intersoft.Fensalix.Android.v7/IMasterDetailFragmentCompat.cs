// Stand-in for the Fensalix framework's v7 master-detail fragment contract: written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public interface IMasterDetailFragmentCompat
    {
        /// <summary>Shows the empty detail (nothing is selected in the master list).</summary>
        void NavigateEmptyDetail();
    }
}
