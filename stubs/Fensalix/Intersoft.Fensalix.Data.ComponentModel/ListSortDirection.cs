// Stand-in for the Fensalix framework's ListSortDirection: written from its callers.
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public enum ListSortDirection
    {
        Ascending,
        Descending
    }
}
