// Stand-in for the Fensalix framework's IEditableEntityRepository<T> and <T, TKey> (editable repositories of entities kept in an entity container): written from its callers.
using System.Threading.Tasks;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    public interface IEditableEntityRepository<T> : IEditableDataRepository<T>
    {
        IEntityContainer EntityContainer { get; }

        /// <summary>When true, GetAllAsync answers from the entity container once it holds the type's entities.</summary>
        bool LoadFromContainerWhenAvailable { get; set; }
    }

    public interface IEditableEntityRepository<T, TKey> : IEditableEntityRepository<T>
    {
        Task<T> GetSingleAsync(TKey key);
        Task<T> GetSingleAsync(TKey key, params string[] includes);
    }
}
