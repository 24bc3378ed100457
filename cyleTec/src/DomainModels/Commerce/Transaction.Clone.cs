using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    // The view models use a cloned transaction as a Transaction
    // (`model.Transaction = source.Transaction.Clone()`), as they do with Order.Clone().
    public partial class Transaction
    {
        /// <summary>
        /// A copy of this transaction's data values (EntityBase.Clone), typed as Transaction.
        /// </summary>
        public override Transaction Clone()
        {
            return (Transaction)base.Clone();
        }
    }
}
