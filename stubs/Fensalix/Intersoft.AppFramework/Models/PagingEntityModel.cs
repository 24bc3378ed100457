// Stand-in for the Fensalix framework's app-level PagingEntityModel: written from its callers.
namespace Intersoft.AppFramework.Models
{
    public class PagingEntityModel
    {
        public string Type { get; set; }
        public int Count { get; set; }
    }
}
