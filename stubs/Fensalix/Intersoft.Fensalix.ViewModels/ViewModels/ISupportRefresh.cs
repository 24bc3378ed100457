// Stand-in for the Fensalix framework's ISupportRefresh (a list that supports pull-to-refresh): written from its callers.
namespace Intersoft.Fensalix
{
    public interface ISupportRefresh
    {
        bool EnableRefresh { get; }
        bool EnableIncrementalRefresh { get; }
        bool IsDataLoading { get; }
    }
}
