// Stand-in for the Fensalix framework's SortDirection: written from its callers (the other name of ListSortDirection's values).
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public static class SortDirection
    {
        public const ListSortDirection Ascending = ListSortDirection.Ascending;
        public const ListSortDirection Descending = ListSortDirection.Descending;
    }
}
