// Stand-in for the Fensalix framework's ISupportIncrementalLoading (a list view model that loads more items as the list reaches its end): written from its callers (014's RecyclerViewAdapter).
namespace Intersoft.Fensalix
{
    public interface ISupportIncrementalLoading
    {
        bool EnableIncrementalLoading { get; }

        bool HasMoreItems { get; }
    }
}
