/*
 * Holds a store's payment configuration, split into point-of-sale, online-store and cyleTecPay
 * parts. PaymentSettingModel creates each part lazily on first read, so callers can go straight
 * to, for example, PosPaymentSetting.CashEnabled without a null check. PosPaymentSetting and
 * OnlineStorePaymentSetting each record enabled methods as flags next to lists of gateway
 * services. The point-of-sale ShopeePay flag is derived from those gateway entries whenever it is
 * not already true.
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class PaymentSettingModel : ModelBase
    {
        public PaymentSettingModel()
        {
        }

        /// <summary>
        /// Backing field for the lazy getter. Assigning null through the setter makes the next read
        /// create a fresh default instance instead of returning null.
        /// </summary>
        private PosPaymentSetting _posPaymentSetting;
        public PosPaymentSetting PosPaymentSetting
        {
            get
            {
                if (_posPaymentSetting == null)
                {
                    _posPaymentSetting = new PosPaymentSetting();
                }
                return _posPaymentSetting;
            }
            set
            {
                _posPaymentSetting = value;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern; a new OnlineStorePaymentSetting has CashEnabled false and
        /// empty gateway lists.
        /// </summary>
        private OnlineStorePaymentSetting _onlineStorePaymentSetting;
        public OnlineStorePaymentSetting OnlineStorePaymentSetting
        {
            get
            {
                if (_onlineStorePaymentSetting == null)
                {
                    _onlineStorePaymentSetting = new OnlineStorePaymentSetting();
                }
                return _onlineStorePaymentSetting;
            }
            set
            {
                _onlineStorePaymentSetting = value;
            }
        }

        /// <summary>
        /// Uses the same lazy pattern; a new CyleTecPaySetting has all three strings null.
        /// </summary>
        private CyleTecPaySetting _cyleTecPaySetting;
        public CyleTecPaySetting CyleTecPaySetting
        {
            get
            {
                if (_cyleTecPaySetting == null)
                {
                    _cyleTecPaySetting = new CyleTecPaySetting();
                }
                return _cyleTecPaySetting;
            }
            set
            {
                _cyleTecPaySetting = value;
            }
        }

        public string ImposedParty { get; set; }
    }

    public class PosPaymentSetting : ModelBase
    {
        public PosPaymentSetting()
        {
            // Cash is on by default at the point of sale, unlike OnlineStorePaymentSetting where
            // CashEnabled starts false. Both gateway lists start empty, so ShopeePayEnabled can
            // query them right away.
            CashEnabled = true;
            SupportedPaymentGatewayServices = new List<PaymentGatewayServiceInfo>();
            StripePaymentGatewayServices = new List<PaymentGatewayServiceInfo>();
        }

        public bool Mandiri3Month { get; set; }
        public bool Mandiri6Month { get; set; }
        public bool Mandiri12Month { get; set; }
        public bool Mandiri18Month { get; set; }
        public bool Mandiri24Month { get; set; }

        public bool EnableManualEntry { get; set; }
        public bool EnablePayOnline { get; set; }
        public bool AcceptPaymentEnabled { get; set; }
        public bool CashEnabled { get; set; }
        public bool EdcObrovioEnabled { get; set; }
        public bool EdcMandiriEnabled { get; set; }
        public bool CreditCardEnabled { get; set; }
        public bool ExternalCreditEnabled { get; set; }
        public bool ExternalDebitEnabled { get; set; }
        public bool GiftCardEnabled { get; set; }
        public bool OvoEnabled { get; set; }
        public string OvoMode { get; set; }
        public bool GopayEnabled { get; set; }
        public string GopayMode { get; set; }
        public bool DanaEnabled { get; set; }
        public bool UltraVoucherEnabled { get; set; }
        public bool ZalnoNixEnabled { get; set; }
        public bool TadaEnabled { get; set; }
        public bool LinkAjaEnabled { get; set; }
        public bool YukkEnabled { get; set; }
        /// <summary>
        /// Null means not yet decided. Once the getter stores true, that value is returned from
        /// then on without checking the gateway list again.
        /// </summary>
        private bool? _shopeePayEnabled;
        public bool ShopeePayEnabled
        {
            get
            {
                // A stored false, whether computed or set explicitly, is recomputed on every read.
                // If any entry in SupportedPaymentGatewayServices has the exact Category
                // "shopeepay", the flag becomes true even after being set to false. The list must
                // not be null here.
                if (_shopeePayEnabled == null || _shopeePayEnabled == false)
                {
                    _shopeePayEnabled = SupportedPaymentGatewayServices.Any(o => o.Category == "shopeepay");
                }
                return _shopeePayEnabled != null && _shopeePayEnabled.Value;
            }
            set
            {
                _shopeePayEnabled = value;
            }
        }

        /// <summary>
        /// Never initialised in this class, so it is null until assigned.
        /// </summary>
        public List<decimal> SuggestedNominal { get; set; }
        public List<PaymentGatewayServiceInfo> SupportedPaymentGatewayServices { get; set; }

        public List<PaymentGatewayServiceInfo> StripePaymentGatewayServices { get; set; }

        public bool VisaEnabled { get; set; }
        public bool MasterCardEnabled { get; set; }
        public bool AmexEnabled { get; set; }

        public bool OnAccountEnabled { get; set; }
        public bool StoreCreditEnabled { get; set; }

        public bool LoyaltyPointsEnabled { get; set; }

        public bool OnAccountRequireSignature { get; set; }

        public bool LayAwayEnabled { get; set; }

        public bool CustomPaymentEnabled { get; set; }

        /// <summary>
        /// RoundingBehavior and RoundingInterval are plain stored values; this class applies no
        /// rounding itself.
        /// </summary>
        public bool EnableRounding { get; set; }
        public string RoundingBehavior { get; set; }
        public decimal RoundingInterval { get; set; }
    }

    /// <summary>
    /// A gateway service entry identified by Id; its Category string is what ShopeePayEnabled
    /// matches against.
    /// </summary>
    public class PaymentGatewayServiceInfo : ModelBase
    {
        public int Id { get; set; }
        public string Category { get; set; }
    }

    public class OnlineStorePaymentSetting : ModelBase
    {
        public OnlineStorePaymentSetting()
        {
            SupportedPaymentGatewayServices = new List<PaymentGatewayServiceInfo>();
            StripePaymentGatewayServices = new List<PaymentGatewayServiceInfo>();
        }

        /// <summary>
        /// True only when cash, cyleTecPay, gift card, manual payment and Stripe are all off.
        /// PayPalEnabled, ThirdPartyGatewayEnabled and the wallet flags are not consulted, so a
        /// setting with only OvoEnabled true still returns true.
        /// </summary>
        public bool IsNoPaymentEnabled()
        {
            return !CashEnabled && !cyleTecPayEnabled && !GiftCardEnabled && !ManualPaymentEnabled && !StripeEnabled;
        }

        public bool CashEnabled { get; set; }
        public bool cyleTecPayEnabled { get; set; }
        public bool PayPalEnabled { get; set; }
        public bool StripeEnabled { get; set; }
        public bool ThirdPartyGatewayEnabled { get; set; }
        public string SelectedThirdPartyGateway { get; set; }
        public bool GiftCardEnabled { get; set; }
        public bool ManualPaymentEnabled { get; set; }
        public string ManualPaymentDescription { get; set; }

        public bool OvoEnabled { get; set; }
        public string OvoMode { get; set; }
        public bool GopayEnabled { get; set; }
        public string GopayMode { get; set; }
        public bool ShopeePayEnabled { get; set; }

        public bool YukkEnabled { get; set; }

        public bool LinkajaEnabled { get; set; }

        public bool AtomeEnabled { get; set; }

        public bool DanaEnabled { get; set; }

        public List<PaymentGatewayServiceInfo> SupportedPaymentGatewayServices { get; set; }
        public List<PaymentGatewayServiceInfo> StripePaymentGatewayServices { get; set; }

        public bool EnableRounding { get; set; }
        public string RoundingBehavior { get; set; }
        public decimal RoundingInterval { get; set; }

        public bool LoyaltyPointsEnabled { get; set; }
        public string CreditCardProvider { get; set; }
    }

    /// <summary>
    /// Both activation states and the payout schedule are free-form strings; this class fixes no
    /// allowed values.
    /// </summary>
    public class CyleTecPaySetting : ModelBase
    {
        public string cyleTecGoActivationState { get; set; }

        public string ActivationState { get; set; }

        public string PayoutScheduleType { get; set; }
    }
}
