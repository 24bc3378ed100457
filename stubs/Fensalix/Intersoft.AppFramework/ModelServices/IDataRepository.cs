// Stand-in for the Fensalix framework's IDataRepository<T> (a repository that can be queried): written from its callers.
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.ModelServices
{
    public interface IDataRepository<T>
    {
        Task<ISelectResult<T>> GetAllAsync();
        Task<ISelectResult<T>> GetAllAsync(SelectParameter selectParameter);

        /// <summary>The items GetAllAsync selects, waited for (035's view models call it synchronously, e.g. on each barcode change).</summary>
        System.Collections.Generic.IEnumerable<T> GetAll(SelectParameter selectParameter = null)
        {
            ISelectResult<T> result = GetAllAsync(selectParameter ?? new SelectParameter()).GetAwaiter().GetResult();
            return result != null && result.Items != null ? result.Items : System.Linq.Enumerable.Empty<T>();
        }
    }
}
