// Stand-in for the Fensalix framework's IDataRepository<T> (a repository that can be queried): written from its callers.
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.ModelServices
{
    public interface IDataRepository<T>
    {
        Task<ISelectResult<T>> GetAllAsync();
        Task<ISelectResult<T>> GetAllAsync(SelectParameter selectParameter);
    }
}
