using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    // The view models use a cloned line as an OrderDetail
    // (`var copy = orderDetail.Clone(); copy.Quantity = ...`), as they do with Order.Clone().
    public partial class OrderDetail
    {
        /// <summary>
        /// A copy of this line's data values (EntityBase.Clone), typed as OrderDetail.
        /// </summary>
        public override OrderDetail Clone()
        {
            return (OrderDetail)base.Clone();
        }
    }
}
