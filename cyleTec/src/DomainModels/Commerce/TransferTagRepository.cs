/*
 * Repository for TransferTag entities on the editable entity base, which here takes only the
 * entity type and no key type.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels;

namespace cyleTec.DomainModels.Commerce
{
    public class TransferTagRepository : EditableEntityRepository<TransferTag>, ITransferTagRepository
    {
        public TransferTagRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
			// Sets the resource name the base uses.
			this.ResourceName = "TransferTags";
        }
    }
}
