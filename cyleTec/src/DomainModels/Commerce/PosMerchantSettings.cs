/*
 * Holds payment provider settings for a merchant. The base class keeps the lists of register,
 * outlet and online settings, the credentials and URLs, and an active state taken from
 * RejectReason. Each provider subclass adds its own identifiers. Its parameterless constructor
 * runs the base constructor, so the lists start empty rather than null.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class PosMerchantSettings : ModelBase
    {
        /// <summary>
        /// Starts every list empty, so a newly built instance never has null collections unless a
        /// caller sets one.
        /// </summary>
        public PosMerchantSettings()
        {
            ActivationCodes = new List<CyleTecPayActivationCode>();
            RegisterSettings = new List<RegisterSettings>();
            OutletSettings = new List<OutletMerchantSetting>();
            OnlineOutletSettings = new List<OnlineOutletSettings>();
            OnlineRegisterSettings = new List<OnlineRegisterSettings>();
        }

        public List<RegisterSettings> RegisterSettings { get; set; }
        public List<OutletMerchantSetting> OutletSettings { get; set; }
        public List<OnlineRegisterSettings> OnlineRegisterSettings { get; set; }
        public List<OnlineOutletSettings> OnlineOutletSettings { get; set; }
        /// <summary>
        /// A single online register or outlet setting kept alongside the lists above; nothing here
        /// links the two.
        /// </summary>
        public OnlineRegisterSettings OnlineRegisterSetting { get; set; }
        public OnlineOutletSettings OnlineOutletSetting { get; set; }
        public string AppMerchantId { get; set; }
        public string AppMerchantKey { get; set; }
        public string MerchantId { get; set; }
        public string DeveloperId { get; set; }
        public List<CyleTecPayActivationCode> ActivationCodes { get; set; }
        public string Secret { get; set; }
        public string Provider { get; set; }
        public string Modulus { get; set; }
        public string TransactionUrl { get; set; }
        public string AuthUrl { get; set; }
        public string StaffPin { get; set; }
        public JalraniaData JalraniaData { get; set; }
        public string PaymentExpiryDuration { get; set; }
        public PaymentServiceOption PaymentOption { get; set; }
        /// <summary>
        /// Computed from RejectReason and never stored: null or "" gives true, and any other text
        /// such as "expired" gives false.
        /// </summary>
        public bool IsActive => string.IsNullOrEmpty(RejectReason);
        public string RejectReason { get; set; }
        public string PaymentServiceMode { get; set; }
        public bool ChargeMDR { get; set; }

        #region QRIS Shopee
        public string QRISClientId { get; set; }
        public string QRISClientSecret { get; set; }
        #endregion
    }

    /// <summary>
    /// Each subclass constructor here has an empty body but still runs the base constructor, so the
    /// lists inherited from PosMerchantSettings start initialized.
    /// </summary>
    public class PayPalMerchantSettings : PosMerchantSettings
    {
        public PayPalMerchantSettings()
        {

        }

        public string WebProfileId { get; set; }
    }

    public class StripeMerchantSettings : PosMerchantSettings
    {
        public StripeMerchantSettings()
        {

        }

        public string TokenType { get; set; }

        public string PublishableKey { get; set; }

        public string Scope { get; set; }

        public bool LiveMode { get; set; }

        public string UserId { get; set; }

        public string RefreshToken { get; set; }

        public string AccessToken { get; set; }
    }

    /// <summary>
    /// A plain pair of reference and batch strings that does not derive from the settings or model
    /// base.
    /// </summary>
    public class OvoReferenceAndBatchModel
    {
        public string ReferenceNumber { get; set; }
        public string BatchNo { get; set; }
    }

    public class OvoMerchantSettings : PosMerchantSettings
    {
        public OvoMerchantSettings()
        {

        }

        public string AppId { get; set; }

        public string Key { get; set; }
    }

    /// <summary>
    /// Holds the same identifiers as ShopeePayMerchantSettings plus ExternalShopId; the two classes
    /// are separate and share no base beyond PosMerchantSettings.
    /// </summary>
    public class DanaMerchantSettings : PosMerchantSettings
    {
        public DanaMerchantSettings()
        {

        }

        public string SubMerchantId { get; set; }
        public string DivisionId { get; set; }
        public string ShopId { get; set; }
        public string MccCode { get; set; }
        public string ExternalShopId { get; set; }
    }

    public class ShopeePayMerchantSettings : PosMerchantSettings
    {
        public ShopeePayMerchantSettings()
        {

        }

        public string SubMerchantId { get; set; }
        public string DivisionId { get; set; }
        public string ShopId { get; set; }
        public string MccCode { get; set; }
    }

    public class UltraVoucherMerchantSettings : PosMerchantSettings
    {
        public UltraVoucherMerchantSettings()
        {

        }

        public string UVStoreId { get; set; }
    }

    public class TadaMerchantSettings : PosMerchantSettings
    {
        public TadaMerchantSettings()
        {

        }

        public string ProgramId { get; set; }

        public string WalletId { get; set; }

        /// <summary>
        /// An int, unlike the string identifiers elsewhere, so it defaults to 0 when unset.
        /// </summary>
        public int MID { get; set; }
    }
}
