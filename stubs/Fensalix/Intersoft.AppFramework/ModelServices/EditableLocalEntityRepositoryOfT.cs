// Stand-in for the Fensalix framework's EditableLocalEntityRepository<T> (the local repository without a typed key): written from its callers.
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    public class EditableLocalEntityRepository<T> : EditableLocalEntityRepository<T, object> where T : class, IEntity
    {
        public EditableLocalEntityRepository()
        {
        }

        public EditableLocalEntityRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
