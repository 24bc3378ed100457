/*
 * Setting and metadata classes for system sync, payments, report modes, flags and what's-new
 * timestamps. Constructors set string defaults that match the nested constant structs.
 * PaymentSettingMeta also answers whether a payment service's fee rate is charged as an admin fee.
 */
using System.Linq;
using CoreSystem = cyleTec.DomainModels.CommerceSystem;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class SystemSetttingMeta
    {
        public struct SyncTypes
        {
            public const string Standard = "standard";
            public const string Scheduler = "scheduler";
        }

        /// <summary>
        /// The literal "standard" equals SyncTypes.Standard, so a new instance starts in standard
        /// sync mode until SyncType is reassigned.
        /// </summary>
        public SystemSetttingMeta()
        {
            SyncType = "standard";
        }

        public string SyncType { get; set; }

        public System.DateTime? SchedulerSyncTime { get; set; }

        public bool SchedulerSyncAutoTrigger { get; set; }

        public string ApiAddress { get; set; }

        public bool FilterProductByOutlet { get; set; }

        public bool EnablePaymentReminderNotification { get; set; }
    }

    public class PaymentSettingMeta
    {
        public PaymentSettingMeta()
        {
            PayoutType = "default";
        }

        public string PayoutType { get; set; }

        public decimal? PayoutAdminFee { get; set; }

        public decimal? PayoutMinAmount { get; set; }

        public System.Collections.Generic.List<PaymentServiceRate> PaymentServiceRates { get; set; }

        public bool? EnabledDailyDeduction { get; set; }

        public bool? ApplyPrimaryOutlet { get; set; }

        public DailyDeduction DailyDeduction { get; set; }

        /// <summary>
        /// Finds the first PaymentServiceRate whose PaymentGatewayServiceId matches and whose
        /// SubServiceId is null or empty, and returns its MDRAsAdminFee. The result is false when
        /// the list is null or no rate matches. Entries with a sub-service are ignored. For
        /// example, with rates {5,"va",true} and {5,null,false}, HasAdminFee(5) is false, and
        /// HasAdminFee(7) is false.
        /// </summary>
        public bool HasAdminFee (int paymentServiceId)
        {
            return
                (PaymentServiceRates?.FirstOrDefault (o => o.PaymentGatewayServiceId == paymentServiceId && string.IsNullOrEmpty (o.SubServiceId))
                     ?.MDRAsAdminFee ?? false) == true;
        }
    }

    public class WhatsNewData
    {
        public long LastUpdate { get; set; }
    }


    public class FlagMeta
    {
        public bool ResolveCollectionAuto { get; set; }

        public bool BuyingPriceDataMerged { get; set; }

        public bool GlobalResolveCollectionAuto { get; set; }

        public bool GlobalBuyingPriceDataMerged { get; set; }

        public System.DateTime? LastUpdate { get; set; }
    }

    public class DailyDeduction
    {
        public decimal? MinimumAmount { get; set; }

        public decimal? DeductionFee { get; set; }
    }

    public class ReportSettingMeta
    {
        /// <summary>
        /// Key under which report settings are stored.
        /// </summary>
        public const string META_KEY = "report-setting";

        public struct AvgMode
        {
            public const string PerOrder = "per-order";
            public const string Automatic = "auto";
        }

        public struct ReportMode
        {
            public const string Standard = "standard";
            public const string View = "view";
        }

        /// <summary>
        /// The defaults match ReportMode.Standard and AvgMode.Automatic.
        /// </summary>
        public ReportSettingMeta()
        {
            Mode = "standard";
            DashboardAvgMode = "auto";
        }

        public string Mode { get; set; }
        public bool IsConsiderTaxInclusive { get; set; }
        public bool IsUseDataWarehouse { get; set; }
        public string DashboardAvgMode { get; set; }
        public bool IsConsiderSerialNumberCOGS { get; set; }
    }
}
