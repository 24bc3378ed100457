/*
 * Describes a promotion's conditions and discounts: the order threshold, the target collection or
 * product, the days and time ranges it applies to, an optional discount cap, the discount amounts
 * and the accepted payment methods. Payment methods can be set directly or derived from the
 * categories of SupportedPaymentsModel entries.
 */
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.DomainModels.Commerce
{
    public class ConditionPropertyModel
    {
        private List<string> _paymentMethod;
        public decimal OrdersOver { get; set; }

        public System.Guid CollectionId { get; set; }
        public System.Guid ProductHeaderId { get; set; }
        public System.Guid ProductId { get; set; }

        public string ApplicableTo { get; set; }
        public List<int> AppliedDate { get; set; }
        public List<TimeRange> AppliedTime { get; set; }

        public decimal? MaxDiscountAmount { get; set; }

        public bool OverridePromotion { get; set; }

        public List<string> PaymentMethods
        {
            get
            {
                // When no methods are stored (null or empty) and SupportedPaymentsModel has
                // entries, the distinct categories are derived and cached; entries with categories
                // "ovo", "ovo" and "gopay" give two methods. If both are empty, the stored value
                // is returned and may be null. Once methods are cached, later changes to
                // SupportedPaymentsModel are not picked up.
                if (_paymentMethod == null || _paymentMethod.Count() == 0)
                { 
                    if (SupportedPaymentsModel?.Any() == true)
                    {
                        _paymentMethod = SupportedPaymentsModel.Select(o => o.Category).Distinct().ToList();
                    }
                }

                return _paymentMethod;
            }
            set
            {
                _paymentMethod = value;
            }
           
        
        }

        public List<SupportedPaymentModel> SupportedPaymentsModel { get; set; }

        public string DiscountType { get; set; }

        public List<DiscountAmount> DiscountSelections { get; set; }

        public DiscountAmount ExtraDiscount { get; set; }
    }

    /// <summary>
    /// Carries both a percentage and a fixed amount; this class does not choose between them.
    /// </summary>
    public class DiscountAmount
    {
        public decimal Percentage { get; set; }
        
        public decimal Amount { get; set; }

    }

    public class SupportedPaymentModel
    {
        public string Name { get; set; }
        public System.Guid? PaymentTypeId { get; set; }
        public string Category { get; set; }
        public string Gateway { get; set; }

        public List<string> Banks { get; set; }
        public List<string> CardBins { get; set; }
    }
}
