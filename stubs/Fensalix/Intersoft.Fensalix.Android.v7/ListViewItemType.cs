// Stand-in for the Fensalix framework's v7 list item view types (what RecyclerViewAdapter.GetItemViewType returns: -1 the loading row, 0 a group header, 1 and up an item): written from its callers (037's PaymentTypeGroupFragment).
namespace Intersoft.Fensalix.Android.v7
{
    public enum ListViewItemType
    {
        ProgressBar = -1,
        GroupHeader = 0,
        Item = 1
    }
}
