/*
 * Repository for TransferDetail entities keyed by Guid, built on the editable entity base with the
 * given container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class TransferDetailRepository : EditableEntityRepository<TransferDetail, Guid>, ITransferDetailRepository
    {
        public TransferDetailRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
			// Sets the resource name the base repository uses.
			this.ResourceName = "TransferDetails";
        }
    }
}
