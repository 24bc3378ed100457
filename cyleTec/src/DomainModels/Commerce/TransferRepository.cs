/*
 * Repository for Transfer entities keyed by Guid, built on the editable entity base with the given
 * container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class TransferRepository : EditableEntityRepository<Transfer, Guid>, ITransferRepository
    {
        public TransferRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
			// Sets the resource name the base uses.
			this.ResourceName = "Transfers";
        }
    }
}
