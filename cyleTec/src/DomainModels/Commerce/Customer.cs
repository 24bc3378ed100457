using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Containers;
using Intersoft.AppFramework;

namespace cyleTec.DomainModels.Commerce
{
    public partial class Customer : EntityBase
    {
        #region CustomerIdProperty

        /// <summary>
        /// Metadata for the Guid key. Every stored property in this class follows the same pattern:
        /// a static EntityProperty registered once with EntityMetadata, and an instance property
        /// that reads and writes through GetValue and SetValue on that metadata rather than through
        /// a backing field.
        /// </summary>
        public static readonly EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, System.Guid>("CustomerId", false, true));

        /// <summary>
        /// Marks CustomerId as the entity key. The PrimaryKey property further down exposes the
        /// same value as a string.
        /// </summary>
        [PrimaryKey]
        public System.Guid CustomerId
        {
            get { return (System.Guid)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        #endregion

        #region IdProperty

        public static readonly EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("Id", true));

        [MaxLength(100)]
        public string Id
        {
            get { return (string)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }

        #endregion

        #region FirstNameProperty

        public static readonly EntityProperty FirstNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("FirstName", true));

        [MaxLength(255)]
        public string FirstName
        {
            get { return (string)GetValue(FirstNamePropertyMetadata); }
            set { SetValue(FirstNamePropertyMetadata, value); }
        }

        #endregion

        #region LastNameProperty

        public static readonly EntityProperty LastNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("LastName", true));

        [MaxLength(255)]
        public string LastName
        {
            get { return (string)GetValue(LastNamePropertyMetadata); }
            set { SetValue(LastNamePropertyMetadata, value); }
        }

        #endregion

        #region FullName Property

        /// <summary>
        /// Computed on each read and never stored. FirstName loses trailing spaces and LastName
        /// loses leading spaces before they are joined with one space, and the result is trimmed.
        /// For example, FirstName "Ann " with a null LastName gives "Ann" + " " + "" = "Ann ",
        /// which trims to "Ann". When both names are null the result is the empty string.
        /// </summary>
        public string FullName
        {
            get
            {
                return ((this.FirstName ?? "").TrimEnd() + " " + (this.LastName ?? "").TrimStart()).Trim();
            }
        }

        /// <summary>
        /// Falls back to Email only when FullName is empty, so a customer with no names shows the
        /// email address. Email itself may be null, so callers can still get null from this
        /// property.
        /// </summary>
        public string FullNameOrEmail
        {
            get
            {
                if (string.IsNullOrEmpty(this.FullName))
                    return this.Email;

                return this.FullName;
            }
        }

        #endregion

        #region EmailProperty

        public static readonly EntityProperty EmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("Email", true));

        [MaxLength(255)]
        public string Email
        {
            get { return (string)GetValue(EmailPropertyMetadata); }
            set { SetValue(EmailPropertyMetadata, value); }
        }

        #endregion

        #region SexProperty

        public static readonly EntityProperty SexPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("Sex", true));

        /// <summary>
        /// One character at most, stored as a string rather than a char, so it can also be null.
        /// </summary>
        [MaxLength(1)]
        public string Sex
        {
            get { return (string)GetValue(SexPropertyMetadata); }
            set { SetValue(SexPropertyMetadata, value); }
        }

        #endregion

        #region DateOfBirthProperty

        public static readonly EntityProperty DateOfBirthPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, DateTime?>("DateOfBirth", true));

        public DateTime? DateOfBirth
        {
            get { return (DateTime?)GetValue(DateOfBirthPropertyMetadata); }
            set { SetValue(DateOfBirthPropertyMetadata, value); }
        }

        #endregion

        #region TaxExemptProperty

        /// <summary>
        /// The bool registrations here and below pass no second argument, unlike the nullable
        /// string, date and number properties, which pass true.
        /// </summary>
        public static readonly EntityProperty TaxExemptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, bool>("TaxExempt"));

        public bool TaxExempt
        {
            get { return (bool)GetValue(TaxExemptPropertyMetadata); }
            set { SetValue(TaxExemptPropertyMetadata, value); }
        }

        #endregion

        #region AcceptsMarketingProperty

        public static readonly EntityProperty AcceptsMarketingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, bool>("AcceptsMarketing"));

        public bool AcceptsMarketing
        {
            get { return (bool)GetValue(AcceptsMarketingPropertyMetadata); }
            set { SetValue(AcceptsMarketingPropertyMetadata, value); }
        }

        #endregion

        #region ExcludeLoyaltyProperty

        public static readonly EntityProperty ExcludeLoyaltyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, bool>("ExcludeLoyalty"));

        public bool ExcludeLoyalty
        {
            get { return (bool)GetValue(ExcludeLoyaltyPropertyMetadata); }
            set { SetValue(ExcludeLoyaltyPropertyMetadata, value); }
        }

        #endregion

        #region NotesProperty

        public static readonly EntityProperty NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("Notes", true));

        [MaxLength(500)]
        public string Notes
        {
            get { return (string)GetValue(NotesPropertyMetadata); }
            set { SetValue(NotesPropertyMetadata, value); }
        }

        #endregion

        #region IsInvitedProperty

        public static readonly EntityProperty IsInvitedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, bool>("IsInvited"));

        public bool IsInvited
        {
            get { return (bool)GetValue(IsInvitedPropertyMetadata); }
            set { SetValue(IsInvitedPropertyMetadata, value); }
        }

        #endregion

        #region EmailVerifiedProperty

        public static readonly EntityProperty EmailVerifiedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, bool>("EmailVerified"));

        public bool EmailVerified
        {
            get { return (bool)GetValue(EmailVerifiedPropertyMetadata); }
            set { SetValue(EmailVerifiedPropertyMetadata, value); }
        }

        #endregion

        #region MetaFieldsProperty

        /// <summary>
        /// Cache of the object parsed from the MetaFields JSON. It is filled lazily by the
        /// MetaFieldsModel getter and cleared by OnPropertyChanged whenever a "MetaFields" change
        /// is reported.
        /// </summary>
        private CustomerMetaFieldModel _metaFieldsModel;

        /// <summary>
        /// Raw JSON text that backs MetaFieldsModel. This string is the stored form; the model
        /// object is derived from it and not stored itself.
        /// </summary>
        public static readonly EntityProperty MetaFieldsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("MetaFields", true));

        public string MetaFields
        {
            get { return (string)GetValue(MetaFieldsPropertyMetadata); }
            set { SetValue(MetaFieldsPropertyMetadata, value); }
        }

        #endregion

        #region CreatedByProperty

        public static readonly EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("CreatedBy"));

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        #endregion

        #region CreatedDateProperty

        public static readonly EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, DateTime>("CreatedDate"));

        /// <summary>
        /// CreatedDate, ModifiedDate, SyncTime and ExternalSyncTime all carry DateTimeSerialization
        /// with DateTimeKind.Utc.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        #endregion

        #region ModifiedByProperty

        public static readonly EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("ModifiedBy"));

        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        #endregion

        #region ModifiedDateProperty

        public static readonly EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, DateTime>("ModifiedDate"));

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        #endregion

        #region SyncTimeProperty

        /// <summary>
        /// SyncTime is the property named to RegisterSynchronizationProperty in _Initialize.
        /// Renaming it requires changing that string as well.
        /// </summary>
        public static readonly EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, DateTime?>("SyncTime", true));

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        #endregion

        #region ExternalSyncTimeProperty

        public static readonly EntityProperty ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, DateTime?>("ExternalSyncTime", true));

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? ExternalSyncTime
        {
            get { return (DateTime?)GetValue(ExternalSyncTimePropertyMetadata); }
            set { SetValue(ExternalSyncTimePropertyMetadata, value); }
        }

        #endregion

        #region IsActiveProperty

        public static readonly EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, bool>("IsActive"));

        public bool IsActive
        {
            get { return (bool)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }

        #endregion

        #region IsDeletedProperty

        /// <summary>
        /// IsDeleted is the property named to RegisterLogicalDeleteProperty in _Initialize.
        /// Renaming it requires changing that string as well.
        /// </summary>
        public static readonly EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, bool>("IsDeleted"));

        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        #endregion

        #region TimestampProperty

        public static readonly EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, byte[]>("Timestamp"));

        /// <summary>
        /// Byte array limited to a length of 8, held through the same GetValue and SetValue path as
        /// the other values.
        /// </summary>
        [MaxLength(8)]

        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        #endregion

        #region CreditLimitProperty

        public static readonly EntityProperty CreditLimitPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, decimal?>("CreditLimit", true));

        public decimal? CreditLimit
        {
            get { return (decimal?)GetValue(CreditLimitPropertyMetadata); }
            set { SetValue(CreditLimitPropertyMetadata, value); }
        }

        #endregion

        #region StoreCreditProperty

        public static readonly EntityProperty StoreCreditPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, decimal?>("StoreCredit", true));

        public decimal? StoreCredit
        {
            get { return (decimal?)GetValue(StoreCreditPropertyMetadata); }
            set { SetValue(StoreCreditPropertyMetadata, value); }
        }

        #endregion

        #region LoyaltyPointsProperty

        public static readonly EntityProperty LoyaltyPointsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, long?>("LoyaltyPoints", true));

        public long? LoyaltyPoints
        {
            get { return (long?)GetValue(LoyaltyPointsPropertyMetadata); }
            set { SetValue(LoyaltyPointsPropertyMetadata, value); }
        }

        #endregion

        #region AccountBalanceProperty

        public static readonly EntityProperty AccountBalancePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, decimal?>("AccountBalance", true));

        public decimal? AccountBalance
        {
            get { return (decimal?)GetValue(AccountBalancePropertyMetadata); }
            set { SetValue(AccountBalancePropertyMetadata, value); }
        }

        #endregion

        #region PhoneProperty

        public static readonly EntityProperty PhonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Customer, string>("Phone", true));

        [MaxLength(20)]
        public string Phone
        {
            get { return (string)GetValue(PhonePropertyMetadata); }
            set { SetValue(PhonePropertyMetadata, value); }
        }

        #endregion

        #region CustomerAddressesProperty

        /// <summary>
        /// Each navigation list is registered with an empty string argument and
        /// QueryDirection.Both. Initialize assigns each one a RelatedList bound to this customer
        /// and to its metadata.
        /// </summary>
        public static readonly EntityProperty CustomerAddressesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<CustomerAddress>>("CustomerAddresses", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<CustomerAddress> CustomerAddresses
        {
            get { return (RelatedList<CustomerAddress>)GetValue(CustomerAddressesPropertyMetadata); }
            set { SetValue(CustomerAddressesPropertyMetadata, value); }
        }

        #endregion

        #region CustomerTagsProperty

        public static readonly EntityProperty CustomerTagsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<CustomerTag>>("CustomerTags", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<CustomerTag> CustomerTags
        {
            get { return (RelatedList<CustomerTag>)GetValue(CustomerTagsPropertyMetadata); }
            set { SetValue(CustomerTagsPropertyMetadata, value); }
        }

        #endregion

        #region GiftCardsProperty

        public static readonly EntityProperty GiftCardsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<GiftCard>>("GiftCards", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<GiftCard> GiftCards
        {
            get { return (RelatedList<GiftCard>)GetValue(GiftCardsPropertyMetadata); }
            set { SetValue(GiftCardsPropertyMetadata, value); }
        }

        #endregion

        #region OrdersProperty

        public static readonly EntityProperty OrdersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<Order>>("Orders", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<Order> Orders
        {
            get { return (RelatedList<Order>)GetValue(OrdersPropertyMetadata); }
            set { SetValue(OrdersPropertyMetadata, value); }
        }

        #endregion

        #region CartsProperty

        public static readonly EntityProperty CartsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<Cart>>("Carts", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<Cart> Carts
        {
            get { return (RelatedList<Cart>)GetValue(CartsPropertyMetadata); }
            set { SetValue(CartsPropertyMetadata, value); }
        }

        #endregion

        #region CustomerWishlistsProperty

        public static readonly EntityProperty CustomerWishlistsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<CustomerWishlist>>("CustomerWishlists", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<CustomerWishlist> CustomerWishlists
        {
            get { return (RelatedList<CustomerWishlist>)GetValue(CustomerWishlistsPropertyMetadata); }
            set { SetValue(CustomerWishlistsPropertyMetadata, value); }
        }

        #endregion

        #region CustomerDiscountsProperty

        public static readonly EntityProperty CustomerDiscountsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<CustomerDiscount>>("CustomerDiscounts", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<CustomerDiscount> CustomerDiscounts
        {
            get { return (RelatedList<CustomerDiscount>)GetValue(CustomerDiscountsPropertyMetadata); }
            set { SetValue(CustomerDiscountsPropertyMetadata, value); }
        }

        #endregion

        #region GiftCardTransactionsProperty

        public static readonly EntityProperty GiftCardTransactionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<GiftCardTransaction>>("GiftCardTransactions", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<GiftCardTransaction> GiftCardTransactions
        {
            get { return (RelatedList<GiftCardTransaction>)GetValue(GiftCardTransactionsPropertyMetadata); }
            set { SetValue(GiftCardTransactionsPropertyMetadata, value); }
        }

        #endregion

        #region CustomerPromotionsProperty

        public static readonly EntityProperty CustomerPromotionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<CustomerPromotion>>("CustomerPromotions", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<CustomerPromotion> CustomerPromotions
        {
            get { return (RelatedList<CustomerPromotion>)GetValue(CustomerPromotionsPropertyMetadata); }
            set { SetValue(CustomerPromotionsPropertyMetadata, value); }
        }

        #endregion

        #region CustomerPriceBooksProperty

        public static readonly EntityProperty CustomerPriceBooksPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<CustomerPriceBook>>("CustomerPriceBooks", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<CustomerPriceBook> CustomerPriceBooks
        {
            get { return (RelatedList<CustomerPriceBook>)GetValue(CustomerPriceBooksPropertyMetadata); }
            set { SetValue(CustomerPriceBooksPropertyMetadata, value); }
        }

        #endregion

        #region AccountingSyncDetailsProperty

        public static readonly EntityProperty AccountingSyncDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<AccountingSyncDetail>>("AccountingSyncDetails", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<AccountingSyncDetail> AccountingSyncDetails
        {
            get { return (RelatedList<AccountingSyncDetail>)GetValue(AccountingSyncDetailsPropertyMetadata); }
            set { SetValue(AccountingSyncDetailsPropertyMetadata, value); }
        }

        #endregion

        #region CustomerCreditCardsProperty

        public static readonly EntityProperty CustomerCreditCardsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Customer, RelatedList<CustomerCreditCard>>("CustomerCreditCards", false, "", QueryDirection.Both));

        [NavigationProperty(NavigationPropertyType.Association)]
        public RelatedList<CustomerCreditCard> CustomerCreditCards
        {
            get { return (RelatedList<CustomerCreditCard>)GetValue(CustomerCreditCardsPropertyMetadata); }
            set { SetValue(CustomerCreditCardsPropertyMetadata, value); }
        }

        #endregion

        /// <summary>
        /// Typed view of the MetaFields JSON. It is excluded from data contract serialization, so
        /// only the string form travels.
        /// </summary>
        [IgnoreDataMember]
        public CustomerMetaFieldModel MetaFieldsModel
        {
            get
            {
                // Parsing happens only on a cache miss. Repeated reads return the same instance
                // until MetaFields changes or the setter replaces it.
                if (_metaFieldsModel == null)
                {
                    // Empty or null JSON yields a fresh default model, which is cached. It is not
                    // written back to MetaFields, so MetaFields stays empty until the setter is
                    // used.
                    if (!string.IsNullOrEmpty(MetaFields))
                    {
                        // A parse exception is swallowed and the cache stays null. The getter then
                        // returns null, and every later read retries the parse until MetaFields
                        // changes. Callers such as ResolvedImageUrl therefore check for null.
                        try
                        {
                            _metaFieldsModel = SimpleJson.DeserializeObject<CustomerMetaFieldModel>(MetaFields);
                        }
                        catch
                        {
                        }
                    }
                    else
                        _metaFieldsModel = new CustomerMetaFieldModel();
                }

                return _metaFieldsModel;
            }
            set
            {
                // Assigning the instance that is already cached does nothing, so no serialization
                // runs.
                if (_metaFieldsModel != value)
                {
                    // The cache is updated before MetaFields is written. If writing MetaFields is
                    // reported through OnPropertyChanged, the cache is cleared again. The next
                    // read then returns a new object parsed from the JSON, not the instance that
                    // was assigned.
                    _metaFieldsModel = value;

                    if (_metaFieldsModel == null)
                    {
                        // Assigning null clears the JSON. A later read then sees empty MetaFields
                        // and returns a new default model, not null.
                        MetaFields = null;
                    }
                    else
                    {
                        // If serialization throws, the error is swallowed and MetaFields keeps its
                        // previous JSON, while the cache holds the new object until it is next
                        // invalidated.
                        try
                        {
                            MetaFields = SimpleJson.SerializeObject(_metaFieldsModel);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base handler runs first. The cache is then dropped for "MetaFields" only, so a
        /// changed JSON string is reparsed on the next MetaFieldsModel read, and other property
        /// changes keep the cached model.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "MetaFields")
                _metaFieldsModel = null;
        }

        public Customer()
        {
        }

        /// <summary>
        /// Gives every navigation property an empty RelatedList owned by this entity and keyed by
        /// its metadata, so the collections are not null after setup. base.Initialize runs before
        /// the lists are created.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.CustomerAddresses = (RelatedList<CustomerAddress>)new RelatedList<CustomerAddress>(this, Customer.CustomerAddressesPropertyMetadata);
            this.CustomerTags = (RelatedList<CustomerTag>)new RelatedList<CustomerTag>(this, Customer.CustomerTagsPropertyMetadata);
            this.GiftCards = (RelatedList<GiftCard>)new RelatedList<GiftCard>(this, Customer.GiftCardsPropertyMetadata);
            this.Orders = (RelatedList<Order>)new RelatedList<Order>(this, Customer.OrdersPropertyMetadata);
            this.Carts = (RelatedList<Cart>)new RelatedList<Cart>(this, Customer.CartsPropertyMetadata);
            this.CustomerWishlists = (RelatedList<CustomerWishlist>)new RelatedList<CustomerWishlist>(this, Customer.CustomerWishlistsPropertyMetadata);
            this.CustomerDiscounts = (RelatedList<CustomerDiscount>)new RelatedList<CustomerDiscount>(this, Customer.CustomerDiscountsPropertyMetadata);
            this.GiftCardTransactions = (RelatedList<GiftCardTransaction>)new RelatedList<GiftCardTransaction>(this, Customer.GiftCardTransactionsPropertyMetadata);
            this.CustomerPromotions = (RelatedList<CustomerPromotion>)new RelatedList<CustomerPromotion>(this, Customer.CustomerPromotionsPropertyMetadata);
            this.CustomerPriceBooks = (RelatedList<CustomerPriceBook>)new RelatedList<CustomerPriceBook>(this, Customer.CustomerPriceBooksPropertyMetadata);
            this.AccountingSyncDetails = (RelatedList<AccountingSyncDetail>)new RelatedList<AccountingSyncDetail>(this, Customer.AccountingSyncDetailsPropertyMetadata);
            this.CustomerCreditCards = (RelatedList<CustomerCreditCard>)new RelatedList<CustomerCreditCard>(this, Customer.CustomerCreditCardsPropertyMetadata);
        }

        /// <summary>
        /// Static field initializers, and with them every EntityMetadata.Register call above, run
        /// before this body. The property registrations therefore exist by the time _Initialize
        /// refers to "SyncTime" and "IsDeleted".
        /// </summary>
        static Customer()
        {
            Customer._Initialize();
        }

        /// <summary>
        /// Calls EntityRelations.Initialize first, then names SyncTime as the synchronization
        /// property and IsDeleted as the logical delete property for Customer. It is internal, so
        /// code elsewhere in the assembly can call it as well as the static constructor.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();

            EntityMetadata.RegisterSynchronizationProperty(typeof(Customer), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(Customer), "IsDeleted");
        }

        /// <summary>
        /// Fixed type name, excluded from serialization.
        /// </summary>
        [IgnoreDataMember]
        public string EntityName
        {
            get { return "Customer"; }
        }

        [IgnoreDataMember]
        public string PrimaryKey
        {
            // Guid.ToString() with no format gives the 36-character hyphenated form, for example
            // 8-4-4-4-12 hex digits. A new customer whose CustomerId was never set yields the
            // all-zero Guid's text.
            get { return this.CustomerId.ToString(); }
        }

        /// <summary>
        /// A plain auto-property, not registered with EntityMetadata and not serialized. It starts
        /// null and is held only in memory on this instance.
        /// </summary>
        [IgnoreDataMember]
        public List<CustomerGroup> CustomerGroups { get; set; }
        /// <summary>
        /// Treats a null AccountBalance as zero. For example, null gives 0m and 12.50 gives 12.50.
        /// </summary>
        [IgnoreDataMember]
        public decimal AccountBalanceProcessed
        {
            get
            {
                if (AccountBalance.HasValue)
                    return AccountBalance.Value;
                else
                    return 0m;
            }
        }

        /// <summary>
        /// Treats a null StoreCredit as zero in the same way as AccountBalanceProcessed.
        /// </summary>
        [IgnoreDataMember]
        public decimal StoreCreditProcessed
        {
            get
            {
                if (StoreCredit.HasValue)
                    return StoreCredit.Value;
                else
                    return 0m;
            }
        }

        /// <summary>
        /// Converts the nullable long to decimal, with null treated as 0m. Every long fits in a
        /// decimal exactly, so no points are lost in the conversion.
        /// </summary>
        [IgnoreDataMember]
        public decimal LoyaltyPointsProcessed
        {
            get
            {
                if (LoyaltyPoints.HasValue)
                    return LoyaltyPoints.Value;
                else
                    return 0m;
            }
        }

        /// <summary>
        /// True for any non-empty Phone, including one made only of spaces, because IsNullOrEmpty
        /// does not check for whitespace.
        /// </summary>
        [IgnoreDataMember]
        public bool CustomerPhoneVisible
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Phone))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// True for any non-empty Email, with the same whitespace rule as CustomerPhoneVisible.
        /// </summary>
        [IgnoreDataMember]
        public bool CustomerEmailVisible
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Email))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Resolves CommerceAppSettings from the container on every access rather than caching it.
        /// ResolvedImageUrl reads it up to three times per call.
        /// </summary>
        [IgnoreDataMember]
        private CommerceAppSettings Settings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// Picks one of three results. With no model or no ImageUrl it returns the circle
        /// placeholder. With an ImageUrl but null ServerSettings it returns the square placeholder.
        /// Otherwise it builds ResourcesUrl + "/" + StoreIdFormatted + "/" + ImageUrl.
        /// </summary>
        [IgnoreDataMember]
        public string ResolvedImageUrl
        {
            get
            {
                // MetaFieldsModel is read through its getter here, so this line may trigger the
                // lazy JSON parse. A failed parse returns null and leads to the circle
                // placeholder.
                if (MetaFieldsModel != null && !string.IsNullOrEmpty(MetaFieldsModel.ImageUrl))
                {
                    if (Settings.GeneralSettings.ServerSettings != null)
                    {
                        string resourceUrl = Settings.GeneralSettings.ServerSettings.ResourcesUrl;
                        // Plain string joining with no separator handling. For example,
                        // ResourcesUrl "R", StoreIdFormatted "S" and ImageUrl "a.png" give
                        // "R/S/a.png". A ResourcesUrl ending in "/" produces a doubled slash.
                        return resourceUrl + "/" + Settings.StoreIdFormatted + "/" + MetaFieldsModel.ImageUrl;

                    }
                    else
                        return "square_placeholder.png";
                }
                else
                {
                    return "circle_placeholder.png";
                }
            }
        }

    }
}
