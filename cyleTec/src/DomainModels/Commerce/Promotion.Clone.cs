using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    // The view models use a cloned promotion as a Promotion
    // (`model.Promotion = source.Promotion.Clone()`), as they do with Order.Clone().
    public partial class Promotion
    {
        /// <summary>
        /// A copy of this promotion's data values (EntityBase.Clone), typed as Promotion.
        /// </summary>
        public override Promotion Clone()
        {
            return (Promotion)base.Clone();
        }
    }
}
