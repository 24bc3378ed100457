// Stand-in for the Fensalix framework's PagedSynchronizationData: written from its callers.
namespace Intersoft.AppFramework.Models
{
    public class PagedSynchronizationData
    {
        public string ChannelName { get; set; }
        public string EntityType { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int TotalItemCount { get; set; }
    }
}
