/*
 * Repository for TransferReceipt entities keyed by Guid, built on the editable entity base with
 * the given container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class TransferReceiptRepository : EditableEntityRepository<TransferReceipt, Guid>, ITransferReceiptRepository
    {
        public TransferReceiptRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
			// Sets the resource name used by the base repository.
			this.ResourceName = "TransferReceipts";
        }
    }
}
