/*
 * Defines the app-settings record and several plain data shapes for orders, shifts and messaging
 * settings. AppDataModel stores an app's settings as a JSON string in Properties and exposes two
 * lazily built, cached views of it: a typed model chosen by AppId, and a loose key-value
 * dictionary. Assigning the typed view serializes it back into Properties. A change notice for
 * Properties drops both caches, so the next read parses the string again. The order transfer
 * classes nest: an OrderDTO holds lists of lines, payments, charges, promotions, fees,
 * fulfillments and refunds, and some of these hold their own detail lists.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Models
{
    #region App Data
    /// <summary>
    /// One app's on/off and trial state plus its JSON settings; the two views below are derived
    /// from Properties and carry no data of their own.
    /// </summary>
    public class AppDataModel : ModelBase
    {
        /// <summary>
        /// Gets or sets the app id.
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the app is active.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the app trial has expired.
        /// </summary>
        public bool IsTrialExpired { get; set; }

        /// <summary>
        /// Gets or sets the app properties as a JSON string.
        /// </summary>
        public string Properties { get; set; }

        /// <summary>
        /// Cache for the typed view; null means not built yet, so the next read of the property
        /// parses Properties again.
        /// </summary>
        private AppDataPropertiesModel _appDataPropertiesModel;
        /// <summary>
        /// Left out of data-contract serialization because the same content already travels inside
        /// Properties.
        /// </summary>
        [IgnoreDataMember]
        public AppDataPropertiesModel AppDataPropertiesModel
        {
            // Builds the model once and then returns the same cached instance on every read until
            // the cache is cleared. Editing that instance changes memory only; Properties is
            // rewritten just by the setter.
            get
            {
                if (_appDataPropertiesModel == null)
                {
                    string propertiesString = Properties;
                    // A null or empty string skips parsing entirely and falls through to the
                    // default built further down.
                    if (!string.IsNullOrEmpty(propertiesString))
                    {
                        // Any parse failure is swallowed and leaves the cache null, so malformed
                        // JSON yields the default model instead of an exception to the caller.
                        try
                        {
                            // AppId picks the concrete subtype to parse into, by exact,
                            // case-sensitive string equality; for example "WhatsApp" would miss
                            // the whatsapp branch. A new app type needs its own branch here, or
                            // its settings come back as the base type.
                            if (AppId == "price-overwrite")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<OverridePricePropertiesModel>(propertiesString);
                            }
                            else if (AppId == "allowance")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<AllowancePropertiesModel>(propertiesString);
                            }
                            else if (AppId == "nfc_giftcard")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<NfcStoreAppModel>(propertiesString);
                            }
                            else if (AppId == "ssk")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<SSKAppDataModel>(propertiesString);
                            }
                            else if (AppId == "outlet_loyalty")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<OutletLoyaltyPropertiesModel>(propertiesString);
                            }
                            else if (AppId == "commission")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<MultiCommissionSetting>(propertiesString);
                            }
                            else if (AppId == "ssk-mall")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<SSKMallAppDataModel>(propertiesString);
                            }
                            else if (AppId == "otp")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<OTPDataModel>(propertiesString);
                            }
                            else if (AppId == "s1-loyalty")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<S1LoyaltyModel>(propertiesString);
                            }
                            else if (AppId == "tada")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<TadaSettingModel>(propertiesString);
                            }
                            else if (AppId == "pricebook")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<PriceBookModel>(propertiesString);
                            }
                            else if (AppId == "scale")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<ScalePropertiesModel>(propertiesString);
                            }
                            else if (AppId == "ssk-cinema")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<SSKCinemaAppDataModel>(propertiesString);
                            }
                            else if (AppId == "online-ordering")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<OnlineOrderingModel>(propertiesString);
                            }
                            else if (AppId == "grabfood")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<FoodDeliveryPropertiesModel>(propertiesString);
                            }
                            else if (AppId == "multi-tenancy")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<MultiTenancyModel>(propertiesString);
                            }
                            else if (AppId == "dorbebex")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<DorbebexAppDataModel>(propertiesString);
                            }
                            else if (AppId == "retail-department-store")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<RetailDeptStorePropertiesModel>(propertiesString);
                            }
                            else if (AppId == "stock-opname")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<StockOpnamePropertiesModel>(propertiesString);
                            }
                            else if (AppId == "digital-kiosk")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<DigitalKioskPropertiesModel>(propertiesString);
                            }
                            else if (AppId == "whatsapp")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<WhatsAppNotificationModel>(propertiesString);
                            }
                            else if (AppId == "referral")
                            {
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<ReferralAppPropertiesModel>(propertiesString);
                            }
                            else
                            {
                                // Any AppId without a branch, null included, parses into the base
                                // AppDataPropertiesModel, so callers casting the result to a
                                // subtype only succeed for the AppIds listed above.
                                _appDataPropertiesModel = SimpleJson.DeserializeObject<AppDataPropertiesModel>(propertiesString);
                            }
                        }
                        catch
                        {
                            // ignore JSON error
                        }
                    }
                    // Reached with a null cache when Properties was empty, parsing threw, or the
                    // parser returned null. The default built here is cached but not written back
                    // to Properties.
                    if (_appDataPropertiesModel == null)
                    {
                        _appDataPropertiesModel = new AppDataPropertiesModel();
						// For nfc_giftcard the plain default is replaced by a preset
						// NfcStoreAppModel, so code that casts to that type still works when no
						// settings were ever saved.
						if (AppId == "nfc_giftcard")
                        {
                            _appDataPropertiesModel = new NfcStoreAppModel()
                            {
                                MinimumBalanceInCard = 10000,
                                AllowNfcLayaway = false
                            }; // default value
                        }
                    }
                }
                return _appDataPropertiesModel;
            }
            // Only a value that differs from the cached model by != is stored and serialized.
            // Assigning null sets Properties to null, and the next read then yields a fresh
            // default model rather than null.
            set
            {
                if (_appDataPropertiesModel != value)
                {
                    _appDataPropertiesModel = value;
                    // The whole model is serialized, so Properties is replaced rather than merged;
                    // keys in the old JSON that the model's type lacks do not appear in the new
                    // string.
                    Properties = _appDataPropertiesModel != null ? SimpleJson.SerializeObject(_appDataPropertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// A second cache over the same Properties JSON, kept apart from the typed view;
        /// OnPropertyChanged clears the two together.
        /// </summary>
        private IDictionary<string, object> _appDataDictionary;
        [IgnoreDataMember]
        public IDictionary<string, object> AppDataDictionary
        {
            // The property has no setter, and nothing here writes dictionary edits back to
            // Properties, so changes to the returned dictionary stay in this cache until it is
            // cleared.
            get
            {
                if (_appDataDictionary == null)
                {
                    string propertiesString = Properties;
                    if (!string.IsNullOrEmpty(propertiesString))
                    {
                        try
                        {
                            // Parses into a generic key-value map, so this view works for any
                            // AppId, including ones with no branch in the typed view.
                            _appDataDictionary = SimpleJson.DeserializeObject<IDictionary<string, object>>(propertiesString);
                        }
                        catch
                        {
                            // ignore JSON error
                        }
                    }
                    // Empty Properties, a parse failure or a null result all end here with an
                    // empty dictionary, so a caller always receives a non-null map.
                    if (_appDataDictionary == null)
                    {
                        _appDataDictionary = new Dictionary<string, object>();
                    }
                }
                return _appDataDictionary;
            }
        }

        /// <summary>
        /// Runs the cache reset, then passes the notice on to the base class.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Only a Properties notice clears the caches. The reset comes before the base call so
            // that anything the base call sets off, if it reads either view, parses the new JSON
            // instead of returning objects built from the old string.
            if (propertyName == "Properties")
            {
                _appDataPropertiesModel = null;
                _appDataDictionary = null;
            }
            base.OnPropertyChanged(propertyName);
        }
    }
    #endregion App Data

    #region Mairesto
    /// <summary>
    /// Settings shape with a store name and two hour-type values. AppDataModel's typed view has no
    /// branch for it, so code that wants this type must deserialize Properties itself.
    /// </summary>
    public  class MairestoModel: AppDataPropertiesModel
    {
        public string StoreName { get; set; }
        public int GenerateTime { get; set; }
        public int? CloseHour { get; set; }
    }
    #endregion Mairesto

    #region SMS
    /// <summary>
    /// The list is typed by the ISMSSetting interface, so one list can hold OTPSetting, MMDSetting
    /// or other implementations side by side.
    /// </summary>
    public class SMSDataModel : AppDataPropertiesModel
    {
        public List<ISMSSetting> Settings { get; set; }
    }

    /// <summary>
    /// The typed view parses into this when AppId is otp. It adds two concretely typed lists next
    /// to the inherited interface-typed Settings list.
    /// </summary>
    public class OTPDataModel : SMSDataModel
    {
        public List<OTPSetting> UVSettings { get; set; }

        public List<MMDSetting> MMDSettings { get; set; }
    }

    /// <summary>
    /// One provider and sender entry, scoped to a list of outlet ids.
    /// </summary>
    public class OTPSetting : ISMSSetting
    {
        public string Provider { get; set; }

        public string Sender { get; set; }

        public List<Guid> Outlets { get; set; }

        /// <summary>
        /// Computed on each read rather than stored: Outlets null or an empty list gives true, and
        /// a list with one outlet id gives false.
        /// </summary>
        public bool IsDefault => Outlets == null || Outlets.Count == 0;
    }

    /// <summary>
    /// Extends an OTP entry with login fields and inherits IsDefault, so the same empty-outlet rule
    /// marks an MMD entry as the default.
    /// </summary>
    public class MMDSetting : OTPSetting
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }
    #endregion end

    #region RegisterShiftHistoricalData
    /// <summary>
    /// Snapshot of a closed register shift: money totals as decimals, an order count, payment
    /// groups and stock lists. RegisterShiftTotalSales is kept as a string, unlike the totals
    /// beside it.
    /// </summary>
    public class RegisterShiftHistoricalData : ModelBase
    {
        public Guid RegisterId { get; set; }
        public Guid RegisterShiftId { get; set; }
        public DateTime ClosedDate { get; set; }
        public string User { get; set; }
        public List<TransactionGroup> PaymentItems { get; set; }
        public List<TransactionGroup> OnlineOrderingPaymentItems { get; set; }
        public decimal FloatAmount { get; set; }
        public string RegisterShiftTotalSales { get; set; }
        public decimal GrossSales { get; set; }
        public decimal Promotions { get; set; }
        public decimal Discounts { get; set; }
        public decimal Refund { get; set; }
        public decimal NetSales { get; set; }
        public decimal Rounding { get; set; }
        public decimal Tax { get; set; }
        public decimal AdditionalCharges { get; set; }
        public decimal GrandTotal { get; set; }
        public int TotalOrder { get; set; }
        /// <summary>
        /// All five stock lists share one element type, so only the property a row sits in tells
        /// these lists apart.
        /// </summary>
        public List<RegisterShiftStockModel> InventoryStockModels { get; set; }
        public List<RegisterShiftStockModel> RefundProductType { get; set; }
        public List<RegisterShiftStockModel> SalesRefundModels { get; set; }
        public List<RegisterShiftStockModel> OrderDetails { get; set; }
        public List<RegisterShiftStockModel> RegisterShiftModels { get; set; }
    }
    #endregion end

    #region OrderDTO
    /// <summary>
    /// Flat transfer shape for one order. Ids, status strings, decimal totals and customer fields
    /// sit directly on it, and the child lists below hold lines, payments and adjustments.
    /// </summary>
    public class OrderDTO
    {
        public string ChannelId { get; set; }
        public string DTOMode { get; set; }
        public string UpdateMode { get; set; }
        public Guid OrderId { get; set; }
        public int OrderNumber { get; set; }
        public string OrderReference { get; set; }
        public Guid? CustomerId { get; set; }
        public Guid? ServerId { get; set; }
        public Guid? CashierId { get; set; }
        public Guid? RegisterId { get; set; }
        public Guid? ShippingAddressId { get; set; }
        public string Currency { get; set; }
        public string Status { get; set; }
        public string Channel { get; set; }
        public string PaymentStatus { get; set; }
        public string FulfillmentStatus { get; set; }
        public string ProcessingMethod { get; set; }
        public string CancelReason { get; set; }
        public string Notes { get; set; }
        public string Metafields { get; set; }
        public bool TaxInclusive { get; set; }
        public decimal Subtotal { get; set; }
        /// <summary>
        /// At order level DiscountPercentage is a nullable int, while OrderDetailDTO's is a
        /// nullable decimal, so only lines can carry a fractional percentage.
        /// </summary>
        public int? DiscountPercentage { get; set; }
        public decimal TotalDiscountAmount { get; set; }
        public decimal TotalOrderAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalTaxAmount { get; set; }
        public decimal TotalAdditionalFinalAmount { get; set; }
        public decimal TotalAdditionalSubTotalAmount { get; set; }
        public decimal TotalAdditionalOrderAmount { get; set; }
        public decimal RoundingAmount { get; set; }
        public decimal ShippingAmount { get; set; }
        /// <summary>
        /// The order's own dates carry the UTC serialization tag; CustomerDOB further down has
        /// none.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime OrderDate { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? ClosedDate { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? ProcessedDate { get; set; }
        public string CreatedBy { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// One tax and one discount are kept as flat fields on the order, beside the list-based
        /// Charges and Promotions.
        /// </summary>
        public Guid TaxId { get; set; }
        public Guid TaxPropertyId { get; set; }
        public string TaxName { get; set; }
        public decimal TaxAmount { get; set; }
        public Guid DiscountId { get; set; }
        public Guid DiscountPropertyId { get; set; }
        public string DiscountName { get; set; }
        public decimal DiscountAmount { get; set; }
        #region Child Lists
        public List<RefundDtoModel> Refunds { get; set; }
        public List<OrderDetailDTO> OrderDetails { get; set; }
        public List<TransactionDTO> Transactions { get; set; }
        public List<AdditionalChargeDTOModel> Charges { get; set; }
        public List<PromotionDTOModel> Promotions { get; set; }
        public List<AdminFeeDTOModel> AdminFees { get; set; }
        /// <summary>
        /// Shippings reuses AdminFeeDTOModel, so each shipping entry has only an OrderPropertyId, a
        /// Name and an Amount.
        /// </summary>
        public List<AdminFeeDTOModel> Shippings { get; set; }
        public List<FulfillDtoModel> Fulfillments { get; set; }
        /// <summary>
        /// Unlike the lists around it, this is a single object, so an order carries at most one
        /// gift card transaction here.
        /// </summary>
        public GiftCardTransactionDto GiftCardTransaction { get; set; }
        public AddressModel CustomerAddress { get; set; }
        #endregion

        /// <summary>
        /// Customer details are plain fields on the order next to CustomerId and CustomerAddress,
        /// and none of them is required by type, since CustomerDOB and CustomerId are nullable.
        /// </summary>
        public string CustomerNick { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerSex { get; set; }
        public string ShippingAddress { get; set; }
        public DateTime? CustomerDOB { get; set; }
        public bool IsNewCustomer { get; set; }
        public bool IsDeleted { get; set; }
        public bool FromDraft { get; set; }
        public int DtoVersion { get; set; }
    }

    /// <summary>
    /// One order line with its prices before and after tax and its discount parts. Promotions and
    /// Discounts share PromotionDTOModel as their element type.
    /// </summary>
    public class OrderDetailDTO : ModelBase
    {
        public Guid OrderDetailId { get; set; }
        public Guid? ParentOrderDetailId { get; set; }
        public Guid? ProductId { get; set; }
        public Guid? ServerId { get; set; }
        public string ProductName { get; set; }
        public Guid? ProductVariantId { get; set; }
        public string ProductVariantName { get; set; }
        public Guid? ProductModifierId { get; set; }
        public string ProductModifierName { get; set; }
        public string Vendor { get; set; }
        public string SKU { get; set; }
        public int Quantity { get; set; }
        public decimal? BasePrice { get; set; }
        public decimal PriceBeforeTax { get; set; }
        public decimal PriceAfterTax { get; set; }
        public decimal? DiscountPercentage { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal DiscountOrderAmount { get; set; }
        public decimal TotalDiscountAmount { get; set; }
        public bool Refundable { get; set; }
        public bool Taxable { get; set; }
        public decimal TaxPercentage { get; set; }
        public decimal TaxAmount { get; set; }
        public bool GiftCard { get; set; }
        public string Notes { get; set; }
        public string Metafields { get; set; }
        public string Properties { get; set; }
        public string FulfillmentStatus { get; set; }
        public Guid DiscountId { get; set; }
        public List<PromotionDTOModel> Promotions { get; set; }
        public List<PromotionDTOModel> Discounts { get; set; }
        #region Additional Properties for serving kitchen
        /// <summary>
        /// Weight is a nullable double kept apart from the integer Quantity, so a line can carry a
        /// fractional weight while its count stays whole.
        /// </summary>
        public double? Weight { get; set; }
        #endregion
    }

    /// <summary>
    /// Reduced order shape with no amounts: identity, status, notes, a tracking number, lines, and
    /// the CloudKitchenState and OnlineOrderState values.
    /// </summary>
    public class OrderCKDTO
    {
        public string ChannelId { get; set; }
        public Guid OrderId { get; set; }
        public int OrderNumber { get; set; }
        public string OrderReference { get; set; }
        public string CustomerName { get; set; }
        public string Status { get; set; }
        public string Channel { get; set; }
        public string Notes { get; set; }
        public string TrackingNumber { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime OrderDate { get; set; }
        public List<OrderDetailCKDTO> OrderDetails { get; set; }
        public CloudKitchenState CloudKitchenState { get; set; }
        public OnlineOrderState OnlineOrderState { get; set; }
    }
    /// <summary>
    /// Line for OrderCKDTO. ModifiedDate is tagged UTC like the order date, and each refund detail
    /// in the list also names its OrderDetailId.
    /// </summary>
    public class OrderDetailCKDTO : ModelBase
    {
        public Guid OrderDetailId { get; set; }
        public Guid? ParentOrderDetailId { get; set; }
        public Guid? ProductId { get; set; }
        public string ProductName { get; set; }
        public Guid? ProductVariantId { get; set; }
        public string ProductVariantName { get; set; }
        public Guid? ProductModifierId { get; set; }
        public string ProductModifierName { get; set; }
        public string Vendor { get; set; }
        public int Quantity { get; set; }
        public string Notes { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate { get; set; }
        public List<RefundDetailCKDto> RefunDetailsDTO { get; set; }
    }

    /// <summary>
    /// A whole-number refunded quantity, keyed by both RefundId and RefundDetailId.
    /// </summary>
    public class RefundDetailCKDto
    {
        public Guid RefundId { get; set; }
        public Guid RefundDetailId { get; set; }
        public Guid OrderDetailId { get; set; }
        public int Quantity { get; set; }
    }

    /// <summary>
    /// One payment record. PaymentTypeId and UserId are nullable, Type, Status and Gateway are
    /// free-form strings, and Amount is a decimal in the given Currency.
    /// </summary>
    public class TransactionDTO : ModelBase
    {
        public Guid TransactionId { get; set; }
        public Guid? PaymentTypeId { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }
        public string Gateway { get; set; }
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        public string PaymentInfo { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate { get; set; }
        public string AuthCode { get; set; }
        public Guid? UserId { get; set; }
    }

    /// <summary>
    /// A name and amount tied to an order property id; OrderDTO uses this shape for both AdminFees
    /// and Shippings.
    /// </summary>
    public class AdminFeeDTOModel : ModelBase
    {
        public Guid OrderPropertyId { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }  
    }

    /// <summary>
    /// Same fields as AdminFeeDTOModel, plus the charge id and a position given as a string.
    /// </summary>
    public class AdditionalChargeDTOModel : ModelBase
    {
        public Guid OrderPropertyId { get; set; }
        public Guid AdditionalChargeId { get; set; }
        public string AdditionalChargePosition { get; set; }

        public string Name { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Used both for order-level Promotions and for line-level Promotions and Discounts, so it
    /// carries both an order and an order-detail property id.
    /// </summary>
    public class PromotionDTOModel : ModelBase
    {
        public Guid OrderPropertyId { get; set; }
        public Guid OrderDetailPropertyId { get; set; }
        public Guid PromotionId { get; set; }
        public string Name { get; set; }
        public string Properties { get; set; }
        public int Qty { get; set; }
        public decimal Amount { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// A fulfillment groups detail rows, each naming an order line by OrderDetailId with a
    /// quantity.
    /// </summary>
    public class FulfillDtoModel
    {
        public Guid FulfillmentId { get; set; }
        public string Status { get; set; }
        public string CreatedBy { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate { get; set; }
        public List<FulfillDetailDtoModel> FulfillDetails { get; set; }
    }

    public class FulfillDetailDtoModel
    {
        public Guid FulfillmentDetailId { get; set; }
        public Guid OrderDetailId { get; set; }
        /// <summary>
        /// Quantity is a double here, while order and refund line quantities are int.
        /// </summary>
        public double Quantity { get; set; }
    }

    /// <summary>
    /// A refund with its decimal total, a raw Properties string and per-line details; Restock is
    /// nullable, so an absent value is distinct from false.
    /// </summary>
    public class RefundDtoModel
    {
        public Guid RefundId { get; set; }
        public decimal TotalAmount { get; set; }
        public string Properties { get; set; }
        public List<RefundDetailDtoModel> RefundDetails { get; set; }
        public string CreatedBy { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate { get; set; }
        public bool? Restock { get; set; }
    }

    /// <summary>
    /// One refunded line, linked to the refund by RefundId and to the order line by OrderDetailId,
    /// with an int quantity.
    /// </summary>
    public class RefundDetailDtoModel
    {
        public Guid RefundId { get; set; }
        public Guid RefundDetailId { get; set; }
        public Guid OrderDetailId { get; set; }
        public int Quantity { get; set; }
        public string Properties { get; set; }
    }

    /// <summary>
    /// A balance before and after one gift card entry. OrderId and CustomerId are nullable, so an
    /// entry need not be tied to an order or a customer.
    /// </summary>
    public class GiftCardTransactionDto
    {
        public Guid GiftCardTransactionsId { get; set; }
        public Guid GiftCardId { get; set; }
        public string Type { get; set; }
        public Guid? OrderId { get; set; }
        public decimal StartBalance { get; set; }
        public decimal EndBalance { get; set; }
        public Guid? CustomerId { get; set; }
        public string CreatedBy { get; set; }
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate { get; set; }

        public string Properties { get; set; }
    }
    #endregion end
}
