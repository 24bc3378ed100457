using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// Defines the PaymentLog entity class.
    /// </summary>
    public partial class PaymentLog : EntityBase
    {
        public PaymentLog() { }

        /// <summary>
        /// Performs additional custom initialization for the PaymentLog entity class instance. This method is called at the end of the class constructor.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Each instance gets its own detail list. The static constructor has already assigned
            // the metadata field, since it runs before any instance is built.
            PaymentLogDetails = new RelatedList<PaymentLogDetail>(this, PaymentLogDetailsPropertyMetadata);
        }
    }
}
