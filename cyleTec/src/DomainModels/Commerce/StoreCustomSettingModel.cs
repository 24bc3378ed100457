/*
 * Bundles store-level custom settings: a plan override, gift card and loyalty switches, reward
 * products, WhatsApp receipt, e-receipt, order print and self-service settings, and excluded
 * payments.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class StoreCustomSettingModel
    {
        /// <summary>
        /// Only EReceiptModel is created here, so it is non-null on a new instance, while every
        /// other reference property starts null and must be checked before use.
        /// </summary>
        public StoreCustomSettingModel()
        {
            EReceiptModel = new EReceiptModel();
        }

        public PlanOverrideModel PlanOverride { get; set; }
        public bool GiftCardModuleEnabled { get; set; }
        public bool EgalmezaLoyaltyPointforPaymentEnabled { get; set; }
        public bool EgalmezaLoyaltyPointforProductEnabled { get; set; }
        public bool? UseCustomLoyaltyImg { get; set; }
        public string LoyaltyPointImgUrl { get; set; }
        public List<ProductPointEgalmeza> ProductPointEgalmezas { get; set; }
        public bool SendReceiptViaWhatsapp { get; set; }
        public EReceiptModel EReceiptModel { get; set; }
        public OrderPrintModel OrderPrintSetting { get; set; }
        public SelfServiceSetting SelfServiceSetting { get; set; }
        public string LoyaltyMode { get; set; }
        public List<string> ExcludePayments { get; set; }
        public string CollectionOrderMode { get; set; }
    }
}
