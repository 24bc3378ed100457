// Stand-in for the Fensalix framework's PagingMode: written from its callers.
namespace Intersoft.AppFramework.Models
{
    public enum PagingMode
    {
        Static,
        Dynamic,
        /// <summary>Paged by the server's timestamps, type by type (runs like Static).</summary>
        TimeStamp
    }
}
