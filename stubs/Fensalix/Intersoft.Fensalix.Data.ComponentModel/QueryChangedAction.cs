// Stand-in for the Fensalix framework's QueryChangedAction: written from its callers.
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public enum QueryChangedAction
    {
        User,
        Filter,
        FilterItem,
        Sort,
        SortItem,
        Page,
        Group,
        Include,
        Select
    }
}
