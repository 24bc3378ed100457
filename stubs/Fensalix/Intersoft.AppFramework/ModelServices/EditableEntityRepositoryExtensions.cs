// Stand-in for the Fensalix framework's repository lookups by an optional key: written from its callers (035's view models pass a Guid? such as Order.CashierId).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Intersoft.AppFramework.ModelServices
{
    public static class EditableEntityRepositoryExtensions
    {
        /// <summary>The entity of that key, or null when the key is null.</summary>
        public static Task<T> GetSingleAsync<T, TKey>(this IEditableEntityRepository<T, TKey> repository, TKey? key) where TKey : struct
        {
            return key.HasValue ? repository.GetSingleAsync(key.Value) : Task.FromResult(default(T));
        }
    }
}
