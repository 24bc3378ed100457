/*
 * Quota entry for PlingVoucherTransactionRequestData.LQuota. Every field, including amounts and
 * quantities, is a string.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class LQuotaData
    {
        public string BoxID { get; set; }
        public string RuleCode { get; set; }
        public string VAmount { get; set; }
        public string VQty { get; set; }
        public string TodayQty { get; set; }
    }
}
