// Stand-in for the Fensalix framework's IEditableDataRepository<T> (a repository that tracks and saves changes): written from its callers.
using System.Threading.Tasks;

namespace Intersoft.AppFramework.ModelServices
{
    public interface IEditableDataRepository<T> : IDataRepository<T>, IAsyncBatchUpdate
    {
        void Insert(T item);
        void Update(T item);
        void Delete(T item);
        Task<Intersoft.AppFramework.Models.ISaveResult> SaveChangesAsync();
        void RejectChanges();
    }
}
