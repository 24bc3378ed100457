/*
 * Models a commission bonus record whose column values are read and written through the base
 * class's GetValue and SetValue. Each value is keyed by a static EntityProperty that the static
 * constructor registers once for the type. The JSON text column Properties also has a typed view,
 * PropertiesModel, which is deserialized on first read, cached in a field, and serialized back
 * only when a different object is assigned. Each instance gets its own related list of commission
 * users in Initialize, which relies on the static metadata already being set. A second class holds
 * two static type arrays: entity types of the commerce model, and a shorter list named for
 * synchronization.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
namespace cyleTec.DomainModels.Commerce {
    /// <summary>
    /// Entity for one commission bonus. Its persisted values live in the base entity's store,
    /// reached through GetValue and SetValue, so PropertiesModel is the only member keeping state
    /// in a C# field of its own.
    /// </summary>
    public class CommissionBonus : EntityBase {
        /// <summary>
        /// Cache for the deserialized Properties JSON. Null means it has not been read yet or was
        /// cleared, and the next read rebuilds it from Properties.
        /// </summary>
        private EmployeeBonusPropertyModel _propertiesModel;

/// <summary>
/// Excluded from data-contract serialization, so the model travels only as its serialized
/// Properties string and is not sent twice.
/// </summary>
[IgnoreDataMember]
        public EmployeeBonusPropertyModel PropertiesModel {
            get {
                // Lazy load that runs only while nothing is cached. Once an object has been
                // returned, later reads give back the same instance, even if Properties is written
                // directly afterwards.
                if (_propertiesModel == null) {
                     string value = this.Properties;
                    if (!string.IsNullOrEmpty(value)) {
                        // Malformed JSON is swallowed rather than thrown from a property getter.
                        // For example, Properties = "{bad" leaves the cache null, and the getter
                        // falls through to the empty model below.
                        try {
                            _propertiesModel = SimpleJson.DeserializeObject<EmployeeBonusPropertyModel>(value);
                        }
                        catch {
                            // stop deserialization error
                        }
                    }
                    // Reached on null or empty Properties, a failed parse, or JSON that
                    // deserializes to null. The fresh empty model is cached but not written back,
                    // so Properties stays as it was until the setter is used.
                    if (_propertiesModel == null) {
                        _propertiesModel = new EmployeeBonusPropertyModel();
                    }
                }
                return _propertiesModel;
            }
            set {
                // The reference check makes assigning the cached instance again a no-op. Edits
                // made in place on the object returned by the getter are therefore not serialized
                // this way. Changes reach Properties only when a different instance, or null, is
                // assigned.
                if (!object.ReferenceEquals(_propertiesModel, value)) {
                    _propertiesModel = value;
                    // Assigning null clears both the cache and the column. The next get then finds
                    // Properties null and returns a new empty model, so callers never receive null
                    // from the getter.
                    this.Properties = (_propertiesModel != null)
                                          ? SimpleJson.SerializeObject(_propertiesModel)
                                          : null;
                }
            }
        }
        public CommissionBonus() { }
        /// <summary>
        /// Runs for each instance after the base setup. It can use CommissionUsersPropertyMetadata
        /// because the static constructor, which assigns that field, always completes before any
        /// instance exists.
        /// </summary>
        protected override void Initialize() {
            base.Initialize();
            // Gives each bonus its own list, bound to this entity and the navigation metadata, so
            // CommissionUsers is never shared between instances.
            CommissionUsers = new RelatedList<CommissionUser>(this, CommissionUsersPropertyMetadata);
        }
        /// <summary>
        /// Registers one EntityProperty per persisted field and stores it in the matching static
        /// field. The accessors below pass these fields to GetValue and SetValue, so a new property
        /// needs both a registration here and its static field.
        /// </summary>
        static CommissionBonus() {
            // Only this registration has true as the third argument, and it matches the sole
            // property marked with PrimaryKeyAttribute. The remaining flag values are kept exactly
            // as they stand.
            CommissionBonusIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionBonus, System.Guid>("CommissionBonusId", false, true, false, "", "", null, true, false, false));
            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionBonus, string>("Name", false, false, false, "", "", null, true, false, false));
            // Properties and SyncTime are the only registrations with true as the second argument.
            // SyncTime is also the only nullable value type registered here.
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionBonus, string>("Properties", true, false, false, "", "", null, true, false, false));
            IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionBonus, bool>("IsActive", false, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionBonus, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionBonus, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionBonus, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionBonus, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionBonus, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionBonus, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
            // The navigation list is registered with a different property class and a
            // QueryDirection, instead of the flag set used for the scalar columns.
            CommissionUsersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<CommissionBonus, RelatedList<CommissionUser>>("CommissionUsers", false, "", QueryDirection.Default));
            // Called last, so every metadata field above is already assigned when the relation
            // setup runs.
            _Initialize();
        }
        /// <summary>
        /// Internal, so besides the static constructor it can be called from elsewhere in the same
        /// assembly.
        /// </summary>
        internal static void _Initialize() {
            EntityRelations.Initialize();
        }
        /// <summary>
        /// Key for the primary key value in the base store. It is public and static, so a single
        /// handle is shared by all instances and visible outside the class.
        /// </summary>
        public static EntityProperty CommissionBonusIdPropertyMetadata;
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.Guid CommissionBonusId {
            get {
                return (System.Guid)(GetValue(CommissionBonusIdPropertyMetadata));
            }
            set {
                SetValue(CommissionBonusIdPropertyMetadata, value);
            }
        }
        public static EntityProperty NamePropertyMetadata;
        /// <summary>
        /// Caps Name at 255 characters through the framework attribute. The setter itself performs
        /// no length check and passes the value straight to SetValue.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string Name {
            get {
                return (string)(GetValue(NamePropertyMetadata));
            }
            set {
                SetValue(NamePropertyMetadata, value);
            }
        }
        public static EntityProperty PropertiesPropertyMetadata;
        /// <summary>
        /// Raw JSON text backing PropertiesModel. Writing it here does not touch the cached model,
        /// so a model that was already read keeps its old contents until the cache is replaced
        /// through the PropertiesModel setter.
        /// </summary>
        public string Properties {
            get {
                return (string)(GetValue(PropertiesPropertyMetadata));
            }
            set {
                SetValue(PropertiesPropertyMetadata, value);
            }
        }
        public static EntityProperty IsActivePropertyMetadata;
        public bool IsActive {
            get {
                return (bool)(GetValue(IsActivePropertyMetadata));
            }
            set {
                SetValue(IsActivePropertyMetadata, value);
            }
        }
        public static EntityProperty IsDeletedPropertyMetadata;
        public bool IsDeleted {
            get {
                return (bool)(GetValue(IsDeletedPropertyMetadata));
            }
            set {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        public static EntityProperty CreatedByPropertyMetadata;
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string CreatedBy {
            get {
                return (string)(GetValue(CreatedByPropertyMetadata));
            }
            set {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        public static EntityProperty CreatedDatePropertyMetadata;
        public System.DateTime CreatedDate {
            get {
                return (System.DateTime)(GetValue(CreatedDatePropertyMetadata));
            }
            set {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        public static EntityProperty ModifiedByPropertyMetadata;
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string ModifiedBy {
            get {
                return (string)(GetValue(ModifiedByPropertyMetadata));
            }
            set {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }
        public static EntityProperty ModifiedDatePropertyMetadata;
        public System.DateTime ModifiedDate {
            get {
                return (System.DateTime)(GetValue(ModifiedDatePropertyMetadata));
            }
            set {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }
        public static EntityProperty SyncTimePropertyMetadata;
        /// <summary>
        /// Nullable, unlike CreatedDate and ModifiedDate, so a record can have no sync time. The
        /// cast to the nullable type keeps a stored null as null.
        /// </summary>
        public System.Nullable<System.DateTime> SyncTime {
            get {
                return (System.Nullable<System.DateTime>)(GetValue(SyncTimePropertyMetadata));
            }
            set {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        public static EntityProperty CommissionUsersPropertyMetadata;
        /// <summary>
        /// Marked as a navigation property, so it represents related CommissionUser items rather
        /// than a column. Its value is the list created in Initialize unless it is replaced through
        /// the setter.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute()]
        public RelatedList<CommissionUser> CommissionUsers {
            get {
                return (RelatedList<CommissionUser>)(GetValue(CommissionUsersPropertyMetadata));
            }
            set {
                SetValue(CommissionUsersPropertyMetadata, value);
            }
        }
    }
}
namespace cyleTec.DomainModels.Commerce {
    /// <summary>
    /// Holds type lists for the commerce model. The instance constructor does nothing, and both
    /// arrays are static, so they need no instance to be read.
    /// </summary>
    public class cyleTecDataEntities {
        public cyleTecDataEntities() { }
        /// <summary>
        /// Entity and report types of the model in a fixed order. The array is built once, when the
        /// class is first used.
        /// </summary>
        public static Type[] Types = new Type[] { typeof(Commerce.ActivityLog), typeof(Commerce.Address), typeof(Commerce.CollectionProduct), typeof(Commerce.Collection), typeof(Commerce.CompactProduct), typeof(Commerce.Country), typeof(Commerce.Currency), typeof(Commerce.CustomerAddress), typeof(Commerce.Customer), typeof(Commerce.CustomerTag), typeof(Commerce.DeviceToken), typeof(Commerce.Discount), typeof(Commerce.EventLog), typeof(Commerce.FulfillmentDetail), typeof(Commerce.FulfillmentEvent), typeof(Commerce.Fulfillment), typeof(Commerce.FulfillmentService), typeof(Commerce.GiftCard), typeof(Commerce.ModifierGroup), typeof(Commerce.Modifier), typeof(Commerce.Order), typeof(Commerce.OrderTag), typeof(Commerce.Outlet), typeof(Commerce.OutletSetting), typeof(Commerce.PaymentType), typeof(Commerce.ProductBundle), typeof(Commerce.ProductHeaderImage), typeof(Commerce.ProductHeader), typeof(Commerce.ProductImage), typeof(Commerce.ProductInventory), typeof(Commerce.ProductModifierGroup), typeof(Commerce.Product), typeof(Commerce.ProductTag), typeof(Commerce.ProductTax), typeof(Commerce.ProductType), typeof(Commerce.ProductVariantGroup), typeof(Commerce.ProductVariant), typeof(Commerce.Promotion), typeof(Commerce.RefundDetail), typeof(Commerce.Refund), typeof(Commerce.RegisterClosedHistory), typeof(Commerce.Register), typeof(Commerce.RegisterShift), typeof(Commerce.RegisterShiftTransaction), typeof(Commerce.RegisterUsageHistory), typeof(Commerce.State), typeof(Commerce.Store), typeof(Commerce.StoreSetting), typeof(Commerce.Supplier), typeof(Commerce.Tag), typeof(Commerce.Tax), typeof(Commerce.Transaction), typeof(Commerce.TransferComment), typeof(Commerce.TransferDetail), typeof(Commerce.TransferReceipt), typeof(Commerce.Transfer), typeof(Commerce.TransferTag), typeof(Commerce.TransferTransaction), typeof(Commerce.UserLogin), typeof(Commerce.User), typeof(Commerce.Vendor), typeof(Commerce.ReceiptTemplate), typeof(Commerce.NotificationSetting), typeof(Commerce.UserSavedFilter), typeof(Commerce.Template), typeof(Commerce.WorkShift), typeof(Commerce.Peripheral), typeof(Commerce.AdditionalCharge), typeof(Commerce.ProductAddOn), typeof(Commerce.CollectionProductPosition), typeof(Commerce.ShippingCountry), typeof(Commerce.ShippingRate), typeof(Commerce.OrderProperty), typeof(Commerce.OrderDetail), typeof(Commerce.ProductDescription), typeof(Commerce.OrderDetailProperty), typeof(Commerce.UserNotification), typeof(Commerce.UserRequestToken), typeof(Commerce.TableLayout), typeof(Commerce.Table), typeof(Commerce.OrderReferenceGenerator), typeof(Commerce.OrderComment), typeof(Commerce.BackgroundProcess), typeof(Commerce.Cart), typeof(Commerce.CustomerWishlist), typeof(Commerce.StorePage), typeof(Commerce.NavigationMenuItem), typeof(Commerce.NavigationMenu), typeof(Commerce.City), typeof(Commerce.ProductBuyingPrice), typeof(Commerce.CustomerDiscount), typeof(Commerce.CustomerGroup), typeof(Commerce.Voucher), typeof(Commerce.StockOpnameItem), typeof(Commerce.StockOpname), typeof(Commerce.StockOpnameGroup), typeof(Commerce.GiftCardTransaction), typeof(Commerce.CustomerPromotion), typeof(Commerce.SerialNumber), typeof(Commerce.SerialNumberTransaction), typeof(Commerce.PosActivityLog), typeof(Commerce.Export_Customer), typeof(Commerce.FulfillmentDetailWorkOrderData), typeof(Commerce.AppLog), typeof(Commerce.AppLogDetail), typeof(Commerce.AppMapping), typeof(Commerce.OrderMapping), typeof(Commerce.ProductMapping), typeof(Commerce.RefundMapping), typeof(Commerce.TransactionMapping), typeof(Commerce.TransferMapping), typeof(Commerce.TransferTransactionMapping), typeof(Commerce.PaymentCardType), typeof(Commerce.SubPaymentType), typeof(Commerce.FulfillmentMapping), typeof(Commerce.OrderDetailCommission), typeof(Commerce.Asset), typeof(Commerce.AssetTransaction), typeof(Commerce.TenantCategory), typeof(Commerce.Tenant), typeof(Commerce.MediaGallery), typeof(Commerce.MediaGalleryItem), typeof(Commerce.GamePlayer), typeof(Commerce.PromoImage), typeof(Commerce.AppLogRequest), typeof(Commerce.Report_AccountingSyncs), typeof(Commerce.Report_BestSellingProducts), typeof(Commerce.Report_TransactionByCustomers), typeof(Commerce.Report_TransferSNView), typeof(Commerce.Report_TransferView), typeof(Commerce.GamePoint), typeof(Commerce.PostSyncLog), typeof(Commerce.VoucherGroup), typeof(Commerce.ProductBundleDetail), typeof(Commerce.OrderSaleRoot), typeof(Commerce.Product_List), typeof(Commerce.ProductInventory_List), typeof(Commerce.ProductionInventory_List), typeof(Commerce.CustomerPriceBook), typeof(Commerce.PriceBook), typeof(Commerce.ReportOrderSale), typeof(Commerce.OutletGroup), typeof(Commerce.OutletOutletGroup), typeof(Commerce.UserOutletGroup), typeof(Commerce.PartnerProperty), typeof(Commerce.PartnerPropertiesDetail), typeof(Commerce.Report_ProductSalesRefund), typeof(Commerce.Report_ProductSalesRoot), typeof(Commerce.Report_Tax), typeof(Commerce.RewardClaim), typeof(Commerce.Report_Inventories), typeof(Commerce.OutletDatas), typeof(Commerce.OrderDetailDatas), typeof(Commerce.OrderDetailData1s), typeof(Commerce.Export_OrderDetails), typeof(Commerce.Report_DradabexOrderPaymentMethods), typeof(Commerce.StoreDomains), typeof(Commerce.Transfer_List), typeof(Commerce.Report_DradabexTransactionRoots), typeof(Commerce.FormData), typeof(Commerce.PriceBookProduct), typeof(Commerce.TransferLink), typeof(Commerce.OrderDetailOutlet), typeof(Commerce.Webhook), typeof(Commerce.WebhookLog), typeof(Commerce.AccountingSyncDetail), typeof(Commerce.AccountingSync), typeof(Commerce.AccountingSyncFilter), typeof(Commerce.AvailabilityPreset), typeof(Commerce.AvailabilityPresetItem), typeof(Commerce.Report_ProfitnLossRefund), typeof(Commerce.Report_ProfitnLossSale), typeof(Commerce.Report_ProfitnLossSNRefund), typeof(Commerce.Report_ProfitnLossSNSale), typeof(Commerce.CustomerCreditCard), typeof(Commerce.GetProductHistories), typeof(Commerce.ProductionDetail), typeof(Commerce.DiscountRule), typeof(Commerce.RecordWithoutAccountingSync_List), typeof(Commerce.UserGroupDetail), typeof(Commerce.UserGroup), typeof(Commerce.CommissionBonus), typeof(Commerce.Commission), typeof(Commerce.CommissionUser), typeof(Commerce.CommissionItem), typeof(Commerce.Report_CommissionBarber), typeof(Commerce.UnmappedOrderStock), typeof(Commerce.UnmappedOrderStock), typeof(Commerce.UnmappedTransaction), typeof(Commerce.CollectionActualProductId), typeof(Commerce.CollectionManualSortItem), typeof(Commerce.CollectionManualSort), typeof(Commerce.ProductListing_List), typeof(Commerce.OrderTypeValue), typeof(Commerce.Customer_List), typeof(Commerce.OrderDetailWarehouse), typeof(Commerce.OrderWarehouse), typeof(Commerce.Report_TaxWarehouse), typeof(Commerce.Report_GiftCardByTransaction), typeof(Commerce.Report_GiftCardByDate), typeof(Commerce.IxridexPaymentExport), typeof(Commerce.IxridexSaleItemExport), typeof(Commerce.Report_FnBSalesByBill), typeof(Commerce.Report_FnBSalesByItem) };
        /// <summary>
        /// Shorter list of types named for synchronization. CommissionBonus and the Report_ types
        /// appear only in Types above, not here.
        /// </summary>
        public static Type[] SynchronizationTypes = new Type[] { typeof(Commerce.Address), typeof(Commerce.CollectionProduct), typeof(Commerce.Collection), typeof(Commerce.CustomerAddress), typeof(Commerce.Customer), typeof(Commerce.CustomerTag), typeof(Commerce.Discount), typeof(Commerce.FulfillmentDetail), typeof(Commerce.Fulfillment), typeof(Commerce.GiftCard), typeof(Commerce.ModifierGroup), typeof(Commerce.Modifier), typeof(Commerce.Order), typeof(Commerce.Outlet), typeof(Commerce.OutletSetting), typeof(Commerce.PaymentType), typeof(Commerce.ProductBundle), typeof(Commerce.ProductHeader), typeof(Commerce.ProductImage), typeof(Commerce.ProductInventory), typeof(Commerce.ProductModifierGroup), typeof(Commerce.Product), typeof(Commerce.ProductTag), typeof(Commerce.ProductTax), typeof(Commerce.ProductType), typeof(Commerce.ProductVariantGroup), typeof(Commerce.ProductVariant), typeof(Commerce.Promotion), typeof(Commerce.RefundDetail), typeof(Commerce.Refund), typeof(Commerce.RegisterClosedHistory), typeof(Commerce.Register), typeof(Commerce.RegisterShift), typeof(Commerce.RegisterShiftTransaction), typeof(Commerce.RegisterUsageHistory), typeof(Commerce.Store), typeof(Commerce.StoreSetting), typeof(Commerce.Tag), typeof(Commerce.Tax), typeof(Commerce.Transaction), typeof(Commerce.UserLogin), typeof(Commerce.User), typeof(Commerce.Vendor), typeof(Commerce.ReceiptTemplate), typeof(Commerce.UserSavedFilter), typeof(Commerce.Peripheral), typeof(Commerce.AdditionalCharge), typeof(Commerce.CollectionProductPosition), typeof(Commerce.OrderProperty), typeof(Commerce.OrderDetail), typeof(Commerce.ProductDescription), typeof(Commerce.OrderDetailProperty), typeof(Commerce.TableLayout), typeof(Commerce.Table), typeof(Commerce.CustomerDiscount), typeof(Commerce.CustomerGroup), typeof(Commerce.GiftCardTransaction), typeof(Commerce.CustomerPromotion), typeof(Commerce.SerialNumber), typeof(Commerce.PosActivityLog), typeof(Commerce.TenantCategory), typeof(Commerce.Tenant), typeof(Commerce.MediaGallery), typeof(Commerce.MediaGalleryItem), typeof(Commerce.PromoImage), typeof(Commerce.CustomerPriceBook), typeof(Commerce.PriceBook), typeof(Commerce.PriceBookProduct), typeof(Commerce.CollectionManualSortItem), typeof(Commerce.CollectionManualSort) };
    }
}
