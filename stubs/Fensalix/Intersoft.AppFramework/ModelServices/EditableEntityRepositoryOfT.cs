// Stand-in for the Fensalix framework's EditableEntityRepository<T> (the REST repository without a typed key): written from its callers.
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    public class EditableEntityRepository<T> : EditableEntityRepository<T, object> where T : class, IEntity
    {
        public EditableEntityRepository()
        {
        }

        public EditableEntityRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
