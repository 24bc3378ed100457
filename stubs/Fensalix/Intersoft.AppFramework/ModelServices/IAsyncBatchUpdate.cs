// Stand-in for the Fensalix framework's IAsyncBatchUpdate (a repository that saves its pending inserts, updates and deletes in one batch): written from its callers.
using System.Threading.Tasks;

namespace Intersoft.AppFramework.ModelServices
{
    public interface IAsyncBatchUpdate
    {
        Task<Intersoft.AppFramework.Models.ISaveResult> SaveChangesAsync();
    }
}
