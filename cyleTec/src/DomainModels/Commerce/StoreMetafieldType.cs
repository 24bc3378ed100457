/*
 * Store metafield keys in kebab-case; four end in -setting or -meta, and WhatsNewData has the
 * value whats-new-data.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StoreMetafieldType
    {
		public const string PaymentSetttingMeta = "payment-setting";
		public const string ReportSetttingMeta = "report-setting";
		public const string SystemSetttingMeta = "system-setting";
		public const string WhatsNewData = "whats-new-data";
		public const string FlagMeta = "flag-meta";
    }
}
