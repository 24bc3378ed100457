using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    // The view models use a cloned customer as a Customer
    // (`model.Customer = source.Customer.Clone()`), as they do with Order.Clone().
    public partial class Customer
    {
        /// <summary>
        /// A copy of this customer's data values (EntityBase.Clone), typed as Customer.
        /// </summary>
        public override Customer Clone()
        {
            return (Customer)base.Clone();
        }
    }
}
