/*
 * Models a sales order as a metadata-driven entity. The static constructor registers one metadata
 * object for each stored column and each navigation. Initialize binds each related list to the
 * instance, and every column property stores and reads its value through SetValue and GetValue
 * under that metadata key. The MetaFields column holds JSON that MetaFieldsModel parses on first
 * read and caches until OnPropertyChanged sees MetaFields change. Most other members are unstored
 * and turn columns, meta fields, loaded related records and resolved app settings into display
 * text, icons, colours and flags. Clone copies the order, then its line items, and points each
 * copied line at the copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.SQLite;
using cyleTec.DomainModels.Models;
using cyleTec.Core;
using cyleTec.Models;
using cyleTec.ViewModels;

namespace cyleTec.DomainModels.Commerce {
	/// <summary>
	/// State lives in two places. Registered columns and navigations are kept by the base entity
	/// under their metadata keys. Plain fields and auto-properties live on the instance and are not
	/// part of the registered entity metadata.
	/// </summary>
	public class Order : EntityBase {
        /// <summary>
        /// Holds the parsed form of MetaFields. A null value means "not parsed yet", not "no meta
        /// fields", because the getter below replaces null with a model on every read.
        /// </summary>
        private MetaFieldsModel _metaFieldsModel;
        /// <summary>
        /// Backing field for the selection flag. It is an instance field only and is not a
        /// registered column.
        /// </summary>
        private bool _isSelected;
        /// <summary>
        /// Backing field for IsFromDto. Like the selection flag, it is not registered with the
        /// entity metadata.
        /// </summary>
        private bool _isFromDto;

        /// <summary>
        /// The parsed model is left out of data-contract serialisation. Its content travels as the
        /// JSON text in the MetaFields column instead.
        /// </summary>
        [IgnoreDataMember]
        public MetaFieldsModel MetaFieldsModel
        {
            get
            {
                // The parsed model is cached in this field. OnPropertyChanged clears it when
                // MetaFields changes, so the next read parses the new JSON.
                if (_metaFieldsModel == null)
                {
                    // Reads the raw JSON through the column property, so it sees whatever value
                    // the base entity currently stores under MetaFieldsPropertyMetadata.
                    var metaFields = MetaFields;
                    if (!String.IsNullOrEmpty(metaFields))
                    {
                        // Malformed JSON is swallowed on purpose. The order then behaves as if it
                        // had no meta fields and does not throw from a binding.
                        try
                        {
                            // On success the parsed model becomes the cache. Later reads return
                            // this same instance until the cache is cleared.
                            _metaFieldsModel = SimpleJson.DeserializeObject<MetaFieldsModel>(metaFields);
                        }
                        catch
                        {
                            
                        }
                    }
                    // This getter never returns null. An empty or unparseable MetaFields string
                    // yields a fresh empty model, which is why many callers below read its members
                    // without a null check.
                    if (_metaFieldsModel == null)
                    {
                        _metaFieldsModel = new MetaFieldsModel();
                    }
                }
                return _metaFieldsModel;
            }
            // Assigning a model serialises it immediately into the MetaFields column. The column
            // and the cache therefore stay in step when changes go through this setter.
            set
            {
                // Assigning the same instance again is a no-op, so a caller who edits the cached
                // model in place must write it back by other means, such as the Update call used
                // in CloneOrder.
                if (_metaFieldsModel != value)
                {
                    _metaFieldsModel = value;
                    // Setting null stores a null MetaFields string. The next read of this property
                    // then returns a new empty model, not null.
                    MetaFields = _metaFieldsModel != null ? SimpleJson.SerializeObject(_metaFieldsModel) : null;
                }
            }
        }

        /// <summary>
        /// Derived from the Status inside the meta fields JSON, not from the Status column further
        /// down. The two can hold different values.
        /// </summary>
        [IgnoreDataMemberAttribute]
	    public string StatusProcessed
	    {
	        get
	        {
	            // Converts, for example, "Take Away" to "take_away", the form compared with order
	            // type ids in FnBStatus.
	            if (!String.IsNullOrEmpty(MetaFieldsModel.Status))
	            {
	                // ToLowerInvariant keeps the result independent of the current culture, so
	                // comparisons with fixed ids behave the same on every device.
	                return MetaFieldsModel.Status.Replace(' ', '_').ToLowerInvariant();
	            }
	            // FnBStatus compares this value with order type ids. An order without a meta
	            // status therefore matches none of them, and FnBStatus returns this empty string.
	            return string.Empty;
	        }
	    }

        /// <summary>
        /// A plain flag with no backing metadata. Nothing in this class reads or sets it.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool IsME { get; set; }

        /// <summary>
        /// A plain flag like IsME. This class neither reads nor assigns it.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool IsGuest { get; set; }

        /// <summary>
        /// Overrides the base notification hook so that a change to the JSON column drops the
        /// parsed cache before any listener runs.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Only the JSON-backed property resets the cache. Other property names pass through
            // without effect here.
            if (propertyName == "MetaFields")
            {
                // Clearing the cache, rather than re-parsing here, defers the parse to the next
                // read of MetaFieldsModel.
                _metaFieldsModel = null;
            }
            // The base call comes after the cache is cleared. A handler that reads MetaFieldsModel
            // while the notification is raised therefore parses the new JSON instead of getting
            // the stale model.
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// The constructor does no work of its own. The related lists are created in Initialize.
        /// </summary>
        public Order()
        {
        }

        /// <summary>
        /// Each navigation list is created bound to this order and its metadata, so the lists are
        /// never null after initialisation.
        /// </summary>
        protected override void Initialize()
        {
            // The base setup runs first, before any navigation list is assigned through SetValue.
            base.Initialize();

        	// Every RelatedList takes the owning order and its navigation metadata. This depends
        	// on the static constructor having registered FulfillmentsPropertyMetadata and the
        	// other list keys already.
        	Fulfillments = new RelatedList<Fulfillment>(this, FulfillmentsPropertyMetadata);
        	GiftCards = new RelatedList<GiftCard>(this, GiftCardsPropertyMetadata);
        	OrderTags = new RelatedList<OrderTag>(this, OrderTagsPropertyMetadata);
        	Refunds = new RelatedList<Refund>(this, RefundsPropertyMetadata);
        	Transactions = new RelatedList<Transaction>(this, TransactionsPropertyMetadata);
        	OrderProperties = new RelatedList<OrderProperty>(this, OrderPropertiesPropertyMetadata);
        	OrderDetails = new RelatedList<OrderDetail>(this, OrderDetailsPropertyMetadata);
        	Export_OrderDetails = new RelatedList<Export_OrderDetails>(this, Export_OrderDetailsPropertyMetadata);
        	OrderComments = new RelatedList<OrderComment>(this, OrderCommentsPropertyMetadata);
        	GiftCardTransactions = new RelatedList<GiftCardTransaction>(this, GiftCardTransactionsPropertyMetadata);
        	OrderMappings = new RelatedList<OrderMapping>(this, OrderMappingsPropertyMetadata);
        }

        /// <summary>
        /// One static metadata key per registered property. Each is assigned once in the static
        /// constructor, and the instance properties pass it to GetValue and SetValue.
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata;
        public static EntityProperty OutletIdPropertyMetadata;
        public static EntityProperty NumberPropertyMetadata;
        public static EntityProperty OrderNumberPropertyMetadata;
        public static EntityProperty OrderReferencePropertyMetadata;
        public static EntityProperty CustomerIdPropertyMetadata;
        public static EntityProperty ServerIdPropertyMetadata;
        public static EntityProperty CashierIdPropertyMetadata;
        public static EntityProperty BillingAddressIdPropertyMetadata;
        public static EntityProperty ShippingAddressIdPropertyMetadata;
        public static EntityProperty BrowserIPPropertyMetadata;
        public static EntityProperty ChannelPropertyMetadata;
        public static EntityProperty RegisterIdPropertyMetadata;
        public static EntityProperty CurrencyPropertyMetadata;
        public static EntityProperty PaymentStatusPropertyMetadata;
        public static EntityProperty FulfillmentStatusPropertyMetadata;
        public static EntityProperty NotesPropertyMetadata;
        public static EntityProperty MetaFieldsPropertyMetadata;
        public static EntityProperty ProcessingMethodPropertyMetadata;
        public static EntityProperty TaxInclusivePropertyMetadata;
        public static EntityProperty SubTotalPropertyMetadata;
        public static EntityProperty TotalDiscountAmountPropertyMetadata;
        public static EntityProperty TotalOrderAmountPropertyMetadata;
        public static EntityProperty TotalAmountPropertyMetadata;
        public static EntityProperty TotalTaxAmountPropertyMetadata;
        public static EntityProperty TotalWeightPropertyMetadata;
        public static EntityProperty TotalAdditionalFinalAmountPropertyMetadata;
        public static EntityProperty TotalAdditionalSubTotalAmountPropertyMetadata;
        public static EntityProperty TotalAdditionalOrderAmountPropertyMetadata;
        public static EntityProperty CancelReasonPropertyMetadata;
        public static EntityProperty CancelDatePropertyMetadata;
        public static EntityProperty OrderDatePropertyMetadata;
        public static EntityProperty ClosedDatePropertyMetadata;
        public static EntityProperty ProcessedDatePropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty ExternalSyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty StatusPropertyMetadata;
        public static EntityProperty DiscountPercentagePropertyMetadata;
        public static EntityProperty RoundingAmountPropertyMetadata;
        public static EntityProperty TotalShippingAmountPropertyMetadata;
        public static EntityProperty ChannelIdPropertyMetadata;
        public static EntityProperty StoreSalesChannelIdPropertyMetadata;
        /// <summary>
        /// From here on, the keys describe navigations to related entities rather than stored
        /// columns.
        /// </summary>
        public static EntityProperty CustomerPropertyMetadata;
        public static EntityProperty FulfillmentsPropertyMetadata;
        public static EntityProperty GiftCardsPropertyMetadata;
        public static EntityProperty OutletPropertyMetadata;
        public static EntityProperty ServerPropertyMetadata;
        public static EntityProperty CashierPropertyMetadata;
        public static EntityProperty OrderTagsPropertyMetadata;
        public static EntityProperty RefundsPropertyMetadata;
        public static EntityProperty TransactionsPropertyMetadata;
        public static EntityProperty OrderPropertiesPropertyMetadata;
        public static EntityProperty OrderDetailsPropertyMetadata;
        public static EntityProperty Export_OrderDetailsPropertyMetadata;
        public static EntityProperty RegisterPropertyMetadata;
        public static EntityProperty BillingAddressPropertyMetadata;
        public static EntityProperty ShippingAddressPropertyMetadata;
        public static EntityProperty OrderCommentsPropertyMetadata;
        public static EntityProperty GiftCardTransactionsPropertyMetadata;
        public static EntityProperty OrderMappingsPropertyMetadata;

        /// <summary>
        /// Every column and navigation property must be registered here before any instance exists.
        /// The instance getters and setters and the RelatedList setup in Initialize all look values
        /// up by these metadata objects.
        /// </summary>
        static Order() {
        	// In these registrations, the second argument is true for every column typed as a
        	// nullable value type and false for every non-nullable value type. The third argument
        	// is true only here, on the column marked PrimaryKey.
        	OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid>("OrderId", false, true, false, "", "", null, true, false, false));
        	// The fifth argument names the navigation property that matches the ForeignKey
        	// attribute on the column, here Outlet.
        	OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid>("OutletId", false, false, false, "Outlet", "", null, true, false, false));
        	// This is the only registration whose fourth argument is true, and Number is the only
        	// column marked AutoIncrement.
        	NumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, int>("Number", false, false, true, "", "", null, true, false, false));
        	OrderNumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, int>("OrderNumber", false, false, false, "", "", null, true, false, false));
        	OrderReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("OrderReference", false, false, false, "", "", null, true, false, false));
        	CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("CustomerId", true, false, false, "Customer", "", null, true, false, false));
        	// The sixth argument holds the key name on the referenced entity. It is filled here
        	// and for the address columns, where that name differs from this column's name. For
        	// OutletId, CustomerId and RegisterId, whose ForeignKey attributes name the same key
        	// as the column, it is empty.
        	ServerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("ServerId", true, false, false, "Server", "UserId", null, true, false, false));
        	CashierIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("CashierId", true, false, false, "Cashier", "UserId", null, true, false, false));
        	BillingAddressIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("BillingAddressId", true, false, false, "BillingAddress", "AddressId", null, true, false, false));
        	ShippingAddressIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("ShippingAddressId", true, false, false, "ShippingAddress", "AddressId", null, true, false, false));
        	BrowserIPPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("BrowserIP", true, false, false, "", "", null, true, false, false));
        	ChannelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("Channel", false, false, false, "", "", null, true, false, false));
        	RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("RegisterId", true, false, false, "Register", "", null, true, false, false));
        	CurrencyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("Currency", false, false, false, "", "", null, true, false, false));
        	PaymentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("PaymentStatus", false, false, false, "", "", null, true, false, false));
        	FulfillmentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("FulfillmentStatus", false, false, false, "", "", null, true, false, false));
        	NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("Notes", true, false, false, "", "", null, true, false, false));
        	MetaFieldsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("MetaFields", true, false, false, "", "", null, true, false, false));
        	ProcessingMethodPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("ProcessingMethod", false, false, false, "", "", null, true, false, false));
        	TaxInclusivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, bool>("TaxInclusive", false, false, false, "", "", null, true, false, false));
        	SubTotalPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("SubTotal", false, false, false, "", "", null, true, false, false));
        	TotalDiscountAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("TotalDiscountAmount", false, false, false, "", "", null, true, false, false));
        	TotalOrderAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal?>("TotalOrderAmount", true, false, false, "", "", null, true, false, false));
        	TotalAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("TotalAmount", false, false, false, "", "", null, true, false, false));
        	TotalTaxAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal>("TotalTaxAmount", false, false, false, "", "", null, true, false, false));
        	TotalWeightPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, int?>("TotalWeight", true, false, false, "", "", null, true, false, false));
        	TotalAdditionalFinalAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal?>("TotalAdditionalFinalAmount", true, false, false, "", "", null, true, false, false));
        	TotalAdditionalSubTotalAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal?>("TotalAdditionalSubTotalAmount", true, false, false, "", "", null, true, false, false));
        	TotalAdditionalOrderAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal?>("TotalAdditionalOrderAmount", true, false, false, "", "", null, true, false, false));
        	CancelReasonPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("CancelReason", true, false, false, "", "", null, true, false, false));
        	CancelDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, DateTime?>("CancelDate", true, false, false, "", "", null, true, false, false));
        	OrderDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, DateTime>("OrderDate", false, false, false, "", "", null, true, false, false));
        	ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, DateTime?>("ClosedDate", true, false, false, "", "", null, true, false, false));
        	ProcessedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, DateTime?>("ProcessedDate", true, false, false, "", "", null, true, false, false));
        	CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        	CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        	ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        	ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        	SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
        	ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, DateTime?>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
        	IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        	TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        	StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("Status", false, false, false, "", "", null, true, false, false));
        	DiscountPercentagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, double?>("DiscountPercentage", true, false, false, "", "", null, true, false, false));
        	RoundingAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal?>("RoundingAmount", true, false, false, "", "", null, true, false, false));
        	TotalShippingAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, decimal?>("TotalShippingAmount", true, false, false, "", "", null, true, false, false));
        	ChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, string>("ChannelId", true, false, false, "", "", null, true, false, false));
        	StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Order, Guid?>("StoreSalesChannelId", true, false, false, "", "", null, true, false, false));
        	// Scalar navigations are registered with QueryDirection.WithoutChildren and list
        	// navigations with QueryDirection.WithChildren, all through the same
        	// EntityMetadata.Register call.
        	CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Order,Customer>("Customer", false, "", QueryDirection.WithoutChildren));
        	FulfillmentsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<Fulfillment>>("Fulfillments", false, "", QueryDirection.WithChildren));
        	GiftCardsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<GiftCard>>("GiftCards", false, "", QueryDirection.WithChildren));
        	OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Order,Outlet>("Outlet", false, "", QueryDirection.WithoutChildren));
        	ServerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Order,User>("Server", false, "", QueryDirection.WithoutChildren));
        	CashierPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Order,User>("Cashier", false, "", QueryDirection.WithoutChildren));
        	OrderTagsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<OrderTag>>("OrderTags", false, "", QueryDirection.WithChildren));
        	RefundsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<Refund>>("Refunds", false, "", QueryDirection.WithChildren));
        	TransactionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<Transaction>>("Transactions", false, "", QueryDirection.WithChildren));
        	OrderPropertiesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<OrderProperty>>("OrderProperties", false, "", QueryDirection.WithChildren));
        	OrderDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<OrderDetail>>("OrderDetails", false, "", QueryDirection.WithChildren));
        	Export_OrderDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<Export_OrderDetails>>("Export_OrderDetails", false, "", QueryDirection.WithChildren));
        	RegisterPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Order,Register>("Register", false, "", QueryDirection.WithoutChildren));
        	BillingAddressPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Order,Address>("BillingAddress", false, "", QueryDirection.WithoutChildren));
        	ShippingAddressPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Order,Address>("ShippingAddress", false, "", QueryDirection.WithoutChildren));
        	OrderCommentsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<OrderComment>>("OrderComments", false, "", QueryDirection.WithChildren));
        	GiftCardTransactionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<GiftCardTransaction>>("GiftCardTransactions", false, "", QueryDirection.WithChildren));
        	OrderMappingsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Order,RelatedList<OrderMapping>>("OrderMappings", false, "", QueryDirection.WithChildren));

			// Runs after all registrations, because it refers to SyncTime and IsDeleted by name.
			// Those names must stay identical to the registered property names.
			_Initialize();
        }

        /// <summary>
        /// Declared with new, so it hides any _Initialize of the base type rather than overriding
        /// it. It runs from the static constructor once the registrations are done.
        /// </summary>
        internal new static void _Initialize() {
            // Relation setup is called before the synchronisation and logical-delete registrations
            // below.
            EntityRelations.Initialize();
			// SyncTime marks the column used for synchronisation, and IsDeleted marks rows as
			// logically deleted rather than removed.
			EntityMetadata.RegisterSynchronizationProperty(typeof(Order), "SyncTime");
			// The string must match the name given to the IsDeleted registration, because the type
			// and name are passed separately and not through the metadata object.
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(Order), "IsDeleted");
		}

		/// <summary>
		/// The string PrimaryKey property further down formats this value.
		/// </summary>
		[PrimaryKey]
		public Guid OrderId {
			// Every column property follows this pattern. The getter unboxes the value stored
			// under its metadata key, and the setter hands the new value to SetValue. Each cast
			// must match the type registered in the static constructor, or the unbox throws
			// InvalidCastException.
			get {
				return (Guid)GetValue(OrderIdPropertyMetadata);
			}
			set {
				SetValue(OrderIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// The attribute links the column to the Outlet navigation property by name.
		/// OwnerCashierName reads that navigation for the outlet name.
		/// </summary>
		[ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_Orders_Outlets")]
		public Guid OutletId {
			get {
				return (Guid)GetValue(OutletIdPropertyMetadata);
			}
			set {
				SetValue(OutletIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Number is generated through AutoIncrement. OrderNumber, below, carries no such
		/// attribute.
		/// </summary>
		[AutoIncrement]
		public int Number {
			get {
				return (int)GetValue(NumberPropertyMetadata);
			}
			set {
				SetValue(NumberPropertyMetadata, value);
			}
		}

		/// <summary>
		/// InfoNotes prints this value when there is no tracking number.
		/// </summary>
		public int OrderNumber {
			get {
				return (int)GetValue(OrderNumberPropertyMetadata);
			}
			set {
				SetValue(OrderNumberPropertyMetadata, value);
			}
		}

		/// <summary>
		/// MaxLength limits the stored text to 50 characters. The same attribute on the other
		/// string columns sets their limits.
		/// </summary>
		[MaxLength(50)]
		public string OrderReference {
			get {
				return (string)GetValue(OrderReferencePropertyMetadata);
			}
			set {
				SetValue(OrderReferencePropertyMetadata, value);
			}
		}

		[ForeignKey(typeof(Customer), "CustomerId", "Customer", Name = "FK_Orders_Customers")]
		public Guid? CustomerId {
			get {
				return (Guid?)GetValue(CustomerIdPropertyMetadata);
			}
			set {
				SetValue(CustomerIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Server and Cashier both point at User. The constraint names and the navigation names,
		/// Server and Cashier, keep the two relations apart.
		/// </summary>
		[ForeignKey(typeof(User), "UserId", "Server", Name = "FK_Orders_Users")]
		public Guid? ServerId {
			get {
				return (Guid?)GetValue(ServerIdPropertyMetadata);
			}
			set {
				SetValue(ServerIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// The Cashier navigation tied to this key feeds CashierName, DateAndCashier and
		/// OwnerCashierName.
		/// </summary>
		[ForeignKey(typeof(User), "UserId", "Cashier", Name = "FK_Orders_Users1")]
		public Guid? CashierId {
			get {
				return (Guid?)GetValue(CashierIdPropertyMetadata);
			}
			set {
				SetValue(CashierIdPropertyMetadata, value);
			}
		}

		[ForeignKey(typeof(Address), "AddressId", "BillingAddress", Name = "FK_Orders_Addresses")]
		public Guid? BillingAddressId {
			get {
				return (Guid?)GetValue(BillingAddressIdPropertyMetadata);
			}
			set {
				SetValue(BillingAddressIdPropertyMetadata, value);
			}
		}

		[ForeignKey(typeof(Address), "AddressId", "ShippingAddress", Name = "FK_Orders_ShippingAddresses")]
		public Guid? ShippingAddressId {
			get {
				return (Guid?)GetValue(ShippingAddressIdPropertyMetadata);
			}
			set {
				SetValue(ShippingAddressIdPropertyMetadata, value);
			}
		}

		[MaxLength(50)]
		public string BrowserIP {
			get {
				return (string)GetValue(BrowserIPPropertyMetadata);
			}
			set {
				SetValue(BrowserIPPropertyMetadata, value);
			}
		}

		[MaxLength(20)]
		public string Channel {
			get {
				return (string)GetValue(ChannelPropertyMetadata);
			}
			set {
				SetValue(ChannelPropertyMetadata, value);
			}
		}

		[ForeignKey(typeof(Register), "RegisterId", "Register", Name = "FK_Orders_Registers")]
		public Guid? RegisterId {
			get {
				return (Guid?)GetValue(RegisterIdPropertyMetadata);
			}
			set {
				SetValue(RegisterIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Limited to three characters.
		/// </summary>
		[MaxLength(3)]
		public string Currency {
			get {
				return (string)GetValue(CurrencyPropertyMetadata);
			}
			set {
				SetValue(CurrencyPropertyMetadata, value);
			}
		}

		[MaxLength(20)]
		public string PaymentStatus {
			get {
				return (string)GetValue(PaymentStatusPropertyMetadata);
			}
			set {
				SetValue(PaymentStatusPropertyMetadata, value);
			}
		}

		[MaxLength(20)]
		public string FulfillmentStatus {
			get {
				return (string)GetValue(FulfillmentStatusPropertyMetadata);
			}
			set {
				SetValue(FulfillmentStatusPropertyMetadata, value);
			}
		}

		[MaxLength(500)]
		public string Notes {
			get {
				return (string)GetValue(NotesPropertyMetadata);
			}
			set {
				SetValue(NotesPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Has no MaxLength attribute, unlike the other string columns. It holds the JSON behind
		/// MetaFieldsModel, and writing it directly replaces the text that the model is parsed from
		/// on its next read.
		/// </summary>
		public string MetaFields {
			get {
				return (string)GetValue(MetaFieldsPropertyMetadata);
			}
			set {
				SetValue(MetaFieldsPropertyMetadata, value);
			}
		}

		[MaxLength(20)]
		public string ProcessingMethod {
			get {
				return (string)GetValue(ProcessingMethodPropertyMetadata);
			}
			set {
				SetValue(ProcessingMethodPropertyMetadata, value);
			}
		}

		/// <summary>
		/// A stored flag that no member of this class reads.
		/// </summary>
		public bool TaxInclusive {
			get {
				return (bool)GetValue(TaxInclusivePropertyMetadata);
			}
			set {
				SetValue(TaxInclusivePropertyMetadata, value);
			}
		}

		public decimal SubTotal {
			get {
				return (decimal)GetValue(SubTotalPropertyMetadata);
			}
			set {
				SetValue(SubTotalPropertyMetadata, value);
			}
		}

		public decimal TotalDiscountAmount {
			get {
				return (decimal)GetValue(TotalDiscountAmountPropertyMetadata);
			}
			set {
				SetValue(TotalDiscountAmountPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Nullable, unlike TotalAmount below, so a missing value stays null instead of defaulting
		/// to zero.
		/// </summary>
		public decimal? TotalOrderAmount {
			get {
				return (decimal?)GetValue(TotalOrderAmountPropertyMetadata);
			}
			set {
				SetValue(TotalOrderAmountPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Non-nullable, so an unset value reads as zero.
		/// </summary>
		public decimal TotalAmount {
			get {
				return (decimal)GetValue(TotalAmountPropertyMetadata);
			}
			set {
				SetValue(TotalAmountPropertyMetadata, value);
			}
		}

		public decimal TotalTaxAmount {
			get {
				return (decimal)GetValue(TotalTaxAmountPropertyMetadata);
			}
			set {
				SetValue(TotalTaxAmountPropertyMetadata, value);
			}
		}

		public int? TotalWeight {
			get {
				return (int?)GetValue(TotalWeightPropertyMetadata);
			}
			set {
				SetValue(TotalWeightPropertyMetadata, value);
			}
		}

		public decimal? TotalAdditionalFinalAmount {
			get {
				return (decimal?)GetValue(TotalAdditionalFinalAmountPropertyMetadata);
			}
			set {
				SetValue(TotalAdditionalFinalAmountPropertyMetadata, value);
			}
		}

		public decimal? TotalAdditionalSubTotalAmount {
			get {
				return (decimal?)GetValue(TotalAdditionalSubTotalAmountPropertyMetadata);
			}
			set {
				SetValue(TotalAdditionalSubTotalAmountPropertyMetadata, value);
			}
		}

		public decimal? TotalAdditionalOrderAmount {
			get {
				return (decimal?)GetValue(TotalAdditionalOrderAmountPropertyMetadata);
			}
			set {
				SetValue(TotalAdditionalOrderAmountPropertyMetadata, value);
			}
		}

		[MaxLength(50)]
		public string CancelReason {
			get {
				return (string)GetValue(CancelReasonPropertyMetadata);
			}
			set {
				SetValue(CancelReasonPropertyMetadata, value);
			}
		}

		/// <summary>
		/// The date columns carry DateTimeSerialization with DateTimeKind.Utc. The display
		/// properties format the values as stored, with no conversion in this class.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime? CancelDate {
			get {
				return (DateTime?)GetValue(CancelDatePropertyMetadata);
			}
			set {
				SetValue(CancelDatePropertyMetadata, value);
			}
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime OrderDate {
			get {
				return (DateTime)GetValue(OrderDatePropertyMetadata);
			}
			set {
				SetValue(OrderDatePropertyMetadata, value);
			}
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime? ClosedDate {
			get {
				return (DateTime?)GetValue(ClosedDatePropertyMetadata);
			}
			set {
				SetValue(ClosedDatePropertyMetadata, value);
			}
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime? ProcessedDate {
			get {
				return (DateTime?)GetValue(ProcessedDatePropertyMetadata);
			}
			set {
				SetValue(ProcessedDatePropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public string CreatedBy {
			get {
				return (string)GetValue(CreatedByPropertyMetadata);
			}
			set {
				SetValue(CreatedByPropertyMetadata, value);
			}
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime CreatedDate {
			get {
				return (DateTime)GetValue(CreatedDatePropertyMetadata);
			}
			set {
				SetValue(CreatedDatePropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public string ModifiedBy {
			get {
				return (string)GetValue(ModifiedByPropertyMetadata);
			}
			set {
				SetValue(ModifiedByPropertyMetadata, value);
			}
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime ModifiedDate {
			get {
				return (DateTime)GetValue(ModifiedDatePropertyMetadata);
			}
			set {
				SetValue(ModifiedDatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Registered in _Initialize as the synchronisation property of this type.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime? SyncTime {
			get {
				return (DateTime?)GetValue(SyncTimePropertyMetadata);
			}
			set {
				SetValue(SyncTimePropertyMetadata, value);
			}
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime? ExternalSyncTime {
			get {
				return (DateTime?)GetValue(ExternalSyncTimePropertyMetadata);
			}
			set {
				SetValue(ExternalSyncTimePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Registered in _Initialize as the logical-delete marker. Setting it flags the row as
		/// deleted instead of removing it.
		/// </summary>
		public bool IsDeleted {
			get {
				return (bool)GetValue(IsDeletedPropertyMetadata);
			}
			set {
				SetValue(IsDeletedPropertyMetadata, value);
			}
		}

		/// <summary>
		/// A byte array of up to eight bytes. It is cast from the stored value and returned as that
		/// array.
		/// </summary>
		[MaxLength(8)]
		public byte[] Timestamp {
			get {
				return (byte[])GetValue(TimestampPropertyMetadata);
			}
			set {
				SetValue(TimestampPropertyMetadata, value);
			}
		}

		/// <summary>
		/// The stored Status column. IsDraft reads this column, while StatusProcessed and FnBStatus
		/// read the Status inside the meta fields.
		/// </summary>
		[MaxLength(20)]
		public string Status {
			get {
				return (string)GetValue(StatusPropertyMetadata);
			}
			set {
				SetValue(StatusPropertyMetadata, value);
			}
		}

		public double? DiscountPercentage {
			get {
				return (double?)GetValue(DiscountPercentagePropertyMetadata);
			}
			set {
				SetValue(DiscountPercentagePropertyMetadata, value);
			}
		}

		public decimal? RoundingAmount {
			get {
				return (decimal?)GetValue(RoundingAmountPropertyMetadata);
			}
			set {
				SetValue(RoundingAmountPropertyMetadata, value);
			}
		}

		public decimal? TotalShippingAmount {
			get {
				return (decimal?)GetValue(TotalShippingAmountPropertyMetadata);
			}
			set {
				SetValue(TotalShippingAmountPropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public string ChannelId {
			get {
				return (string)GetValue(ChannelIdPropertyMetadata);
			}
			set {
				SetValue(ChannelIdPropertyMetadata, value);
			}
		}



		/// <summary>
		/// The only registered column marked IgnoreDataMember. It is stored through the metadata
		/// but left out of data-contract serialisation.
		/// </summary>
		[IgnoreDataMember]
        public Guid? StoreSalesChannelId {
			get 
            {
				return (Guid?)GetValue(StoreSalesChannelIdPropertyMetadata);
			}
			set {
				SetValue(StoreSalesChannelIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// A navigation may not be loaded. The display properties that read Customer, Outlet or
		/// Cashier check for null first.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Customer Customer {
			get {
				return (Customer)GetValue(CustomerPropertyMetadata);
			}
			set {
				SetValue(CustomerPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Initialize assigns the list, so it is non-null unless a caller assigns null through this
		/// setter.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<Fulfillment> Fulfillments {
			get {
				return (RelatedList<Fulfillment>)GetValue(FulfillmentsPropertyMetadata);
			}
			set {
				SetValue(FulfillmentsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<GiftCard> GiftCards {
			get {
				return (RelatedList<GiftCard>)GetValue(GiftCardsPropertyMetadata);
			}
			set {
				SetValue(GiftCardsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Outlet Outlet {
			get {
				return (Outlet)GetValue(OutletPropertyMetadata);
			}
			set {
				SetValue(OutletPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Scalar)]
		public User Server {
			get {
				return (User)GetValue(ServerPropertyMetadata);
			}
			set {
				SetValue(ServerPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Scalar)]
		public User Cashier {
			get {
				return (User)GetValue(CashierPropertyMetadata);
			}
			set {
				SetValue(CashierPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<OrderTag> OrderTags {
			get {
				return (RelatedList<OrderTag>)GetValue(OrderTagsPropertyMetadata);
			}
			set {
				SetValue(OrderTagsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<Refund> Refunds {
			get {
				return (RelatedList<Refund>)GetValue(RefundsPropertyMetadata);
			}
			set {
				SetValue(RefundsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<Transaction> Transactions {
			get {
				return (RelatedList<Transaction>)GetValue(TransactionsPropertyMetadata);
			}
			set {
				SetValue(TransactionsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<OrderProperty> OrderProperties {
			get {
				return (RelatedList<OrderProperty>)GetValue(OrderPropertiesPropertyMetadata);
			}
			set {
				SetValue(OrderPropertiesPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<OrderDetail> OrderDetails {
			get {
				return (RelatedList<OrderDetail>)GetValue(OrderDetailsPropertyMetadata);
			}
			set {
				SetValue(OrderDetailsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<Export_OrderDetails> Export_OrderDetails {
			get {
				return (RelatedList<Export_OrderDetails>)GetValue(Export_OrderDetailsPropertyMetadata);
			}
			set {
				SetValue(Export_OrderDetailsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Register Register {
			get {
				return (Register)GetValue(RegisterPropertyMetadata);
			}
			set {
				SetValue(RegisterPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Address BillingAddress {
			get {
				return (Address)GetValue(BillingAddressPropertyMetadata);
			}
			set {
				SetValue(BillingAddressPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Address ShippingAddress {
			get {
				return (Address)GetValue(ShippingAddressPropertyMetadata);
			}
			set {
				SetValue(ShippingAddressPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<OrderComment> OrderComments {
			get {
				return (RelatedList<OrderComment>)GetValue(OrderCommentsPropertyMetadata);
			}
			set {
				SetValue(OrderCommentsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<GiftCardTransaction> GiftCardTransactions {
			get {
				return (RelatedList<GiftCardTransaction>)GetValue(GiftCardTransactionsPropertyMetadata);
			}
			set {
				SetValue(GiftCardTransactionsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<OrderMapping> OrderMappings {
			get {
				return (RelatedList<OrderMapping>)GetValue(OrderMappingsPropertyMetadata);
			}
			set {
				SetValue(OrderMappingsPropertyMetadata, value);
			}
		}

		/// <summary>
		/// A fixed entity name for this type.
		/// </summary>
		[IgnoreDataMember]
		public string EntityName {
			get {
				return "Order";
			}
		}

		[IgnoreDataMember]
		public string PrimaryKey {
			get {
				return OrderId.ToString();
			}
		}


        /// <summary>
        /// Resolved from the container on every read. The ChannelId comparison is exact and
        /// case-sensitive.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string ProviderImage
        {
            get
            {
                var appsettings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
                
                // Only GrabFood orders use their own logo. Every other channel shows the store's
                // app logo.
                if(ChannelId == "grabfood")
                {
                    // A fixed file name, whereas every other channel takes its logo URL from the
                    // resolved store settings.
                    return "grabfood.png";
                }
                else
                {
                    return appsettings.StoreSettings.ResolvedAppLogoUrl;
                }
            }
        }

        /// <summary>
        /// All tests are exact, case-sensitive string comparisons. A Message or Gateway that
        /// differs only in letter case matches none of them and falls back to the cash icon.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string PaymentImage
        {
            get
            {

                // The icon depends only on the first transaction, even when an order was paid with
                // several methods.
                if (Transactions != null && Transactions.Any())
                {
                    // Any() has just returned true, so this is the first element of the list.
                    Transaction firstTrans = Transactions.FirstOrDefault();

                    // Checks run top to bottom, and some test Message and others test Gateway. A
                    // transaction that matches an earlier test never reaches a later one, so
                    // reordering them changes which icon wins.
                    if (firstTrans.Message == "cyleTec Pay")
                    {
                        return "CyleTecPayIcon.png";
                    }
                    else if (firstTrans.Gateway == "external_credit")
                    {
                        // Credit and debit gateways share one icon, so this property cannot tell
                        // them apart.
                        return "Pay_CC.png";
                    }
                    else if (firstTrans.Gateway == "external_debit")
                    {
                        return "Pay_CC.png";
                    }
                    else if (firstTrans.Gateway == "gift_card")
                    {
                        return "pay_Giftcard.png";
                    }
                    else if (firstTrans.Gateway == "custom")
                    {
                        return "Pay_Custom.png";
                    }
                    else if (firstTrans.Message == "OVO")
                    {
                        return "ovo.jpg";
                    }
                    else if (firstTrans.Message == "GO-PAY")
                    {
                        return "Pay_gojek.png";
                    }
                    else if (firstTrans.Gateway == "ultra_voucher" || firstTrans.Gateway == "ultra_voucher_merchant")
                    {
                        // The one test here that accepts two Gateway values.
                        return "uv.png";
                    }
                    else if (firstTrans.Message == "Tada")
                    {
                        return "tada.png";
                    }
                    else if (firstTrans.Message == "Dana")
                    {
                        return "dana.png";
                    }
                    else if (firstTrans.Message == "LinkAja")
                    {
                        return "linkaja.png";
                    }
                    else if (firstTrans.Message == "Yukk")
                    {
                        return "yukk.png";
                    }
                    else if (firstTrans.Message == "cyleTec Pay QRIS")
                    {
                        return "iconqris.png";
                    }
                    else if(firstTrans.Gateway == "edc_mandiri")
                    {
                        return "edc_mandiri.png";
                    }
                }


                // This is also the result for an order with no transactions, or whose first
                // transaction matches none of the tests above.
                return "Pay_Cash.png";
            }
        }

        /// <summary>
        /// Shown as the order identifier. The channel's own order number takes the place of the
        /// local reference only for one channel.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string OrderReferenceAndChannelOrderId
        {
            get
            {
                // GrabFood orders show the GrabFood order number when it is present. Otherwise the
                // order reference is used.
                if (ChannelId == "grabfood" && MetaFieldsModel.GrabFoodData != null)
                {
                    // Whatever the meta fields hold is returned, even if the number inside them is
                    // null or empty.
                    return MetaFieldsModel.GrabFoodData.GrabFoodOrderNumber;
                }
                return OrderReference;
            }
        }
        /// <summary>
        /// Used by OnlineState as the text for orders processed more than 30 minutes ago.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string ItemCount
        {
            // Returns "1 item", "3 items", and so on. An order with no lines gives an empty
            // string, not "0 items".
            get
            {
                int orderDetailCount = 0;
                // Any() is tested before counting, so an empty list leaves orderDetailCount at
                // zero.
                if (OrderDetails != null && OrderDetails.Any())
                {
                    orderDetailCount = OrderDetails.Count();
                }

                if (orderDetailCount > 0)
                {
                    return orderDetailCount.ToString() + ((orderDetailCount == 1) ? " item" : " items");
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Builds a status line for online orders from OnlineOrderState.CurrentState, with an
        /// override for orders processed a while ago.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string OnlineState
        {
            get
            {
                // An order without online state gets an empty string, whatever its ProcessedDate.
                if (MetaFieldsModel.OnlineOrderState != null)
                {
                    if (ProcessedDate.HasValue)
                    {
                        // The test is strictly greater than 30. An order processed exactly 30
                        // minutes ago still shows its state text, while one processed 45 minutes
                        // ago in state "new" shows "2 items" instead of "Incoming order".
                        if ((DateTime.Now - ProcessedDate.Value).TotalMinutes > 30)
                        {
                            // With no lines, ItemCount is empty, so an old order with no details
                            // shows nothing here.
                            return ItemCount; // Order is already done, dont add any message
                        }
                    }
                    // A state value not listed below falls through to the empty string.
                    if (MetaFieldsModel.OnlineOrderState.CurrentState == "new")
                    {
                        return "Incoming order";
                    }
                    else if (MetaFieldsModel.OnlineOrderState.CurrentState == "process")
                    {
                        return "Sent to kitchen";
                    }
                    else if (MetaFieldsModel.OnlineOrderState.CurrentState == "ready")
                    {
                        // Only "dine_in" mentions a table. Every other type in the ready state,
                        // including a null type, gets the pickup text.
                        if (MetaFieldsModel.OnlineOrderState.Type == "dine_in")
                        {
                            // With no table alias, the result keeps a trailing space, giving
                            // "Ready to serve ".
                            string tableState = "";
                            if (!String.IsNullOrEmpty(MetaFieldsModel.TableAlias))
                            {
                                // For a table alias of "T5", the result is "Ready to serve for
                                // T5".
                                tableState = "for " + MetaFieldsModel.TableAlias;
                            }
                            return "Ready to serve " + tableState;
                        }
                        else
                        {
                            return "Waiting for Pickup";
                        }   
                    }
                    else if (MetaFieldsModel.OnlineOrderState.CurrentState == "intransit")
                    {
                        return "In Transit";
                    }
                    else if (MetaFieldsModel.OnlineOrderState.CurrentState == "completed")
                    {
                        return "Completed";
                    }
                }

                return "";
            }
        }

        /// <summary>
        /// Combines the customer name and phone into a single line.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string CustomerNameAndPhone
        {
            // The name and phone from the meta fields take precedence. The linked Customer fills
            // in only the parts that are empty there.
            get
            {
                var returnValue = "";
                string customerName = MetaFieldsModel.CustomerName;
                // The fallback applies separately to the name and the phone. A meta name with an
                // empty meta phone can still be shown with the Customer's phone.
                if (string.IsNullOrEmpty(customerName) && Customer != null)
                {
                    customerName = Customer.FullName;
                }

                string customerPhoneNumber = MetaFieldsModel.CustomerPhoneNumber;
                if (string.IsNullOrEmpty(customerPhoneNumber) && Customer != null)
                {
                    customerPhoneNumber = Customer.Phone;
                }

                if (!string.IsNullOrEmpty(customerName))
                {
                    returnValue += customerName;
                }
                // The phone number is added only on devices other than phones. A phone shows just
                // the name, for example "Ann" rather than "Ann, 0812...".
                if (ServiceProvider.GetService<IApplicationService>().GetContext().Device.Kind != Intersoft.Fensalix.DeviceKind.Phone)
                {
                    if (!string.IsNullOrEmpty(customerPhoneNumber))
                    {
                        returnValue += (", " + customerPhoneNumber);
                    }
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Gives an upper-case label for the online order type. Orders without online state get an
        /// empty string.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string OnlineDeliveryType
        {
            get
            {
                if (MetaFieldsModel.OnlineOrderState != null)
                {
                    if (MetaFieldsModel.OnlineOrderState.Type == "delivery")
                    {
                        return "DELIVERY";
                    }
                    else if (MetaFieldsModel.OnlineOrderState.Type == "dine_in")
                    {
                        var tableAlias = "";
                        if (!string.IsNullOrEmpty(MetaFieldsModel.TableAlias))
                        {
                            tableAlias = MetaFieldsModel.TableAlias;
                        }
                        if (!string.IsNullOrEmpty(tableAlias))
                        {
                            return "DINE IN - " + tableAlias;
                        }
                        else
                        {
                            return "DINE IN";
                        }
                        
                    }
                    else if (MetaFieldsModel.OnlineOrderState.Type == "take_away")
                    {
                        return "TAKE AWAY";
                    }
                    else
                    {
                        // Any type not matched above, including a null type, is treated as pickup.
                        if (ProcessedDate.HasValue)
                        {
                            // The time uses the 24-hour "HH:mm" pattern, so a processed time of
                            // 14:05 gives "PICKUP - 14:05".
                            return "PICKUP - " + ProcessedDate.Value.ToString("HH:mm");
                        }
                        else
                        {
                            return "PICKUP";
                        }
                    }
                }
                return "";
            }
        }

        [IgnoreDataMemberAttribute]
        public string CustomerInitial
        {
            // Reduces each word to its first ASCII letter and upper-cases the result, so "john
            // doe" gives "JD". Letters outside a-z and A-Z are not matched and stay in the output
            // unchanged.
            get
            {
                if(MetaFieldsModel != null && !String.IsNullOrEmpty(MetaFieldsModel.CustomerName))
                {
                    // The pattern keeps only the captured first letter of each word and drops the
                    // rest of the word and one following space. For "ann marie", this gives "am",
                    // which becomes "AM".
                    return Regex.Replace(MetaFieldsModel.CustomerName, @"(\b[a-zA-Z])[a-zA-Z]* ?", "$1").ToUpper();
                }
                return "";
            }
        }

        
        /// <summary>
        /// Aggregate values exposed as alias columns and excluded from serialisation. They are not
        /// stored on the order.
        /// </summary>
        [IgnoreDataMemberAttribute]
        [AliasColumnAttribute]
        public decimal MetricGrossSales
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        [AliasColumnAttribute]
        public decimal MetricDiscounts
        {
            get;
            set;
        }

        /// <summary>
        /// The only nullable metric here, so a missing refund total stays null instead of zero.
        /// </summary>
        [IgnoreDataMemberAttribute]
        [AliasColumnAttribute]
        public decimal? MetricRefunds
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        [AliasColumnAttribute]
        public decimal MetricPromotions
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        [AliasColumnAttribute]
        public decimal MetricTaxes
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        [AliasColumnAttribute]
        public decimal MetricAdditionalCharges
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        [AliasColumnAttribute]
        public decimal MetricRoundings
        {
            get;
            set;
        }

        /// <summary>
        /// A plain flag. Unlike the metrics above, it is not an alias column.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool PaymentCompleted
        {
            get;
            set;
        }
        /// <summary>
        /// Reads the OrderProperties navigation list, not the unstored Properties list declared
        /// further down.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string ShippingProviderAndService
        {
            get
            {
                // The first order property of type "shipping" supplies the text. Without one, the
                // result is empty.
                OrderProperty orderProp = OrderProperties.Where(o => o.Type == "shipping").FirstOrDefault();
                // The Type test is exact, so only the lower-case "shipping" matches.
                if (orderProp != null)
                {
                    return orderProp.Name;
                }
                return "";
            }
        }

        /// <summary>
        /// Copies the order's own entity values through the base clone. AcceptChanges then makes
        /// the copy start with no pending changes, so the copy is not itself reported as modified.
        /// </summary>
        public Order CloneOrder()
        {
            // Calls the base implementation directly. Calling Clone here would re-enter the
            // override below, which calls this method again.
            var newOrder =  base.Clone() as Order;

            // Runs before the meta model is written back below.
            newOrder.EntityAspect.AcceptChanges();
            // Writes the copied meta model back into the clone's MetaFields column so the JSON and
            // the cached model agree on the copy.
            newOrder.MetaFieldsModel.Update(newOrder, "MetaFields");
            // The properties below are not in the registered entity metadata, so they are assigned
            // here by hand. The list and object values are shared by reference between both
            // orders, because assignment copies only the reference.
            newOrder.IsReserveOrder = this.IsReserveOrder;
            // SplitType is a string, so the copy simply takes the same text.
            newOrder.SplitType = this.SplitType;
            newOrder.SplitPercentageValues = this.SplitPercentageValues;
            newOrder.PromotionAmount = this.PromotionAmount;
            newOrder.Properties = this.Properties;
            newOrder.OrderReceiptModel = this.OrderReceiptModel;
            newOrder.CustomerSignature = this.CustomerSignature;
            newOrder.PayBeforeFulfill = this.PayBeforeFulfill;
            newOrder.LoyaltyPointUsed = this.LoyaltyPointUsed;
            // Unstored members not listed here, such as PaymentMethods, TrackingNumber, IsSelected
            // and IsFromDto, are not assigned by this method.
            newOrder.IsNewCustomer = this.IsNewCustomer;
            return newOrder;
        }

        /// <summary>
        /// Clones every line item of this order. With dontUpdateProperties set, each clone keeps
        /// only what the entity clone copies, and the models and calculated values below are left
        /// at their defaults.
        /// </summary>
        public List<OrderDetail> CloneOrderDetails(bool dontUpdateProperties = false)
        {

            var newOrderDetailsList = new List<OrderDetail>();

            // Works over the current lines of this order. The clones are only collected in a new
            // list here. Attaching them to an order is left to the caller, as Clone does.
            foreach (OrderDetail orderDetail in OrderDetails)
            {
                // Uses the generic clone of the line item, which returns it already typed as
                // OrderDetail.
                var newOrderDetail = orderDetail.Clone<OrderDetail>(); 

                // Each cloned line starts unchanged, like the cloned order.
                newOrderDetail.EntityAspect.AcceptChanges();

                // The default, false, takes this branch. Clone relies on that to get fully
                // populated copies.
                if (!dontUpdateProperties)
                {
                    //0001322: If item is created from express product this will mess up 
                    //because user quantities in express product
                    newOrderDetail.MetaFieldsModel = orderDetail.MetaFieldsModel;
                    // The properties model is handled the same way as the meta model before it, so
                    // that both serialised columns can be refreshed just below.
                    newOrderDetail.OrderDetailPropertiesModel = orderDetail.OrderDetailPropertiesModel;
                    if (!dontUpdateProperties)
                    {
                        // Serialises the copied models into the clone's MetaFields and Properties
                        // columns so the stored text matches the models.
                        newOrderDetail.MetaFieldsModel.Update(newOrderDetail, "MetaFields");
                        newOrderDetail.OrderDetailPropertiesModel.Update(newOrderDetail, "Properties");
                    }
                    // These values are not entity columns, so they are copied one by one.
                    // Reference-typed values such as Product and Promotions are shared with the
                    // source line.
                    newOrderDetail.UserQuantity = orderDetail.UserQuantity;
                    // Fulfilment and refund quantities and their maximum values are carried over
                    // as they are. A copied line therefore starts with the same fulfilment and
                    // refund position as its source.
                    newOrderDetail.RefundStatus = orderDetail.RefundStatus;
                    newOrderDetail.FulfilledQuantity = orderDetail.FulfilledQuantity;
                    newOrderDetail.RefundedQuantity = orderDetail.RefundedQuantity;
                    newOrderDetail.FulfillMaxValue = orderDetail.FulfillMaxValue;
                    newOrderDetail.RefundMaxValue = orderDetail.RefundMaxValue;
                    newOrderDetail.OriginalPrice = orderDetail.OriginalPrice;
                    newOrderDetail.ItemPromotion = orderDetail.ItemPromotion;
                    newOrderDetail.DisplayPrice = orderDetail.DisplayPrice;
                    newOrderDetail.OrderPromotion = orderDetail.OrderPromotion;
                    newOrderDetail.ItemTax = orderDetail.ItemTax;
                    newOrderDetail.ActualTax = orderDetail.ActualTax;
                    newOrderDetail.Tax = orderDetail.Tax;
                    newOrderDetail.CustomTaxPercentage = orderDetail.CustomTaxPercentage;
                    newOrderDetail.CustomDiscountPercentage = orderDetail.CustomDiscountPercentage;
                    newOrderDetail.CustomDiscountAmount = orderDetail.CustomDiscountAmount;
                    newOrderDetail.PromotionDiscountAmount = orderDetail.PromotionDiscountAmount;
                    newOrderDetail.PromotionRewardAmount = orderDetail.PromotionRewardAmount;
                    newOrderDetail.BuyGetRewards = orderDetail.BuyGetRewards;
                    newOrderDetail.DiscountProductRewards = orderDetail.DiscountProductRewards;
                    newOrderDetail.Promotions = orderDetail.Promotions;
                    newOrderDetail.Product = orderDetail.Product;
                    newOrderDetail.Modifier = orderDetail.Modifier;
                    newOrderDetail.OrderPromotionId = orderDetail.OrderPromotionId;
                }

                // Lines are added in the order they appear in OrderDetails, so the result keeps
                // the source order.
                newOrderDetailsList.Add(newOrderDetail);
            }

            // An order with no lines gives an empty list, not null.
            return newOrderDetailsList;
        }

        /// <summary>
        /// Cloning an order always brings its line items along. Each cloned line is pointed at the
        /// new order, so the copy owns its own details and the source order's list is not touched.
        /// </summary>
        public override Order Clone()
        {
            // The order is cloned before the details so that there is a target to attach them to.
            var newOrder = CloneOrder();

            // Takes the default argument, so every copied line also gets its models and calculated
            // values.
            var newOrderDetailList = CloneOrderDetails();

            // The list itself is not kept after the loop. The new order reaches its lines only
            // through the Order navigation set on each line.
            foreach (OrderDetail newOrderDetail in newOrderDetailList)
            {
                // Points each copy's back-reference at the new order, never at the source order.
                newOrderDetail.Order = newOrder;
            }

            return newOrder;
        }

        /// <summary>
        /// "authorized" counts as paid here, alongside "paid".
        /// </summary>
        internal bool IsPaymentStatusPaid()
        {
            // An exact, case-sensitive comparison. A null PaymentStatus gives false.
            if (PaymentStatus == "paid" || PaymentStatus == "authorized")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// "pending" is treated as a partial payment, together with "partially_paid".
        /// </summary>
        internal bool IsPaymentStatusPartial()
        {
            // Like the paid check, it uses exact lower-case values. Any other status, or null,
            // gives false.
            if (PaymentStatus == "partially_paid" || PaymentStatus == "pending")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A UI selection flag. It is not stored, and CloneOrder does not copy it.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Change notification is raised only on a real change, so rebinding the same value
                // does not fire it.
                if (_isSelected != value)
                {
                    _isSelected = value;
                    // Goes through the OnPropertyChanged override, which ignores this name and
                    // passes it on to the base.
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// A plain string with no notification and no link to the PaymentStatus column.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string TempPaymentStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Has the same notify-on-change pattern as IsSelected.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool IsFromDto
        {
            get
            {
                return _isFromDto;
            }
            set
            {
                if (_isFromDto != value)
                {
                    _isFromDto = value;
                    OnPropertyChanged("IsFromDto");
                }
            }
        }



        [IgnoreDataMemberAttribute]
        public string ReferenceAndCreatedDate
        {
            get
            {
                // CreatedDate.ToString() uses the current culture's default date and time format,
                // so the text varies by device locale.
                return OrderReference + " - " + CreatedDate.ToString();
            }
        }



        #region Properties
        /// <summary>
        /// Lists each line as its quantity and product name. With lines for 2 Tea and 1 Cake, this
        /// gives "2 Tea\n1 Cake\n", including the trailing newline.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string ItemDetails
        {
            get
            {
                var itemDetails = "";
                if (OrderDetails != null && OrderDetails.Count > 0)
                {
                    foreach (OrderDetail orderDetail in OrderDetails)
                    {
                        // Concatenation inside the loop builds a new string on each pass.
                        itemDetails += (orderDetail.Quantity.ToString() + " " + orderDetail.ProductName + "\n");
                    }
                }
                return itemDetails;
            }
        }

        /// <summary>
        /// Line and fulfilment counts exposed as alias columns. They are separate from the
        /// OrderDetails list and not derived from it here.
        /// </summary>
        [IgnoreDataMemberAttribute]
        [AliasColumnAttribute]
        public int OrderDetailCount
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        [AliasColumnAttribute]
        public int FulfillCount
        {
            get;
            set;
        }

        /// <summary>
        /// A plain flag that nothing in this class reads.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool IsOrderDateSet
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        public string CashierName
        {
            // Prefers the linked cashier's full name. CreatedBy is used only when no cashier is
            // loaded.
            get
            {
                var updaterName = CreatedBy;
                if (Cashier != null)
                {
                    updaterName = Cashier.FullName;
                }
                return updaterName;
            }
        }

        /// <summary>
        /// Copied by CloneOrder.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public int LoyaltyPointUsed
        {
            get;
            set;
        }

        /// <summary>
        /// CloneOrder copies the array reference, so both orders point at the same signature bytes.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public byte[] CustomerSignature
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        public string OwnerOrderIconUri
        {
            // Web and food-delivery orders use the online icon. All other channels use the
            // point-of-sale icon.
            get
            {
                // The same two channel values decide OwnerCashierName below, so changing the set
                // of online channels means changing both properties.
                if (Channel == "web" || Channel == "food_delivery")
                {
                    return "online.png";
                }
                else
                {
                    return "cyletecpos.png";
                }
            }
        }

        [IgnoreDataMemberAttribute]
        public string OwnerCashierName
        {
            // Online orders show the customer's name. Other orders show the outlet name followed
            // by the cashier, or "(Deleted User)" when no cashier is linked.
            get
            {
                // Online orders ignore Outlet and Cashier completely.
                if (Channel == "web" || Channel == "food_delivery")
                {
                    if (Customer != null)
                    {
                        return Customer.FullName;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    string outletName = "";
                    if (Outlet != null)
                    {
                        outletName = Outlet.Name + ", ";
                    }
                    // With an outlet "Main" and cashier "Ann Lee", this gives "Main, Ann Lee".
                    // With neither loaded, it gives "(Deleted User)".
                    return outletName + ((Cashier != null) ? Cashier.FullName : "(Deleted User)");
                }
            }
        }

        [IgnoreDataMemberAttribute]
        public bool IsNewCustomer
        {
            get;
            set;
        }

        /// <summary>
        /// True only when the Status column is exactly "draft".
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool IsDraft
        {
            get
            {
                if (Status == "draft")
                {
                    return true;
                }
                return false;
            }
        }

        [IgnoreDataMemberAttribute]
        public string FnBStatus
        {
            // Express order types are checked first. Next come the order types of the active
            // "pricebook" app, matched on the underscored lower-case status. Otherwise the
            // processed status itself is returned, for example "take_away" for a status of "Take
            // Away".
            get
            {
                // Each comparison reads StatusProcessed again. The cached meta model keeps this
                // from re-parsing the JSON on every check.
                if (StatusProcessed == ExpressOrderTypeDisplay.Delivery.Value)
                {
                    return ExpressOrderTypeDisplay.Delivery.Name;
                }
                else if (StatusProcessed == ExpressOrderTypeDisplay.TakeAway.Value)
                {
                    return ExpressOrderTypeDisplay.TakeAway.Name;
                }
                else if (StatusProcessed == ExpressOrderTypeDisplay.DineIn.Value)
                {
                    return ExpressOrderTypeDisplay.DineIn.Name;
                }
                else if (StatusProcessed == ExpressOrderTypeDisplay.PickUp.Value)
                {
                    return ExpressOrderTypeDisplay.PickUp.Name;
                }

                // Resolved only when no express type matched.
                var appsettings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
                if (appsettings.StoreSettings != null && appsettings.StoreSettings.AppsData != null)
                {
                    // Only the first active app whose id is "pricebook" is consulted, even if
                    // several are listed.
                    var pricebookSettings = appsettings.StoreSettings.AppsData.FirstOrDefault(o=> o.IsActive && o.AppId == "pricebook");
                    if (pricebookSettings != null)
                    {
                        // A soft cast. If the app's properties model is some other type, the
                        // pricebook lookup is skipped.
                        var pricebookModel = (pricebookSettings.AppDataPropertiesModel as PriceBookModel);
                        if (pricebookModel != null)
                        {
                            // The first pricebook order type whose id equals the processed status
                            // supplies the display text.
                            foreach (var pricebookOrder in pricebookModel.OrderTypes)
                            {
                                if (StatusProcessed == pricebookOrder.OrderTypeId)
                                {
                                    return pricebookOrder.Text;
                                }
                            }
                        }
                    }
                }

                // No pricebook match, or no settings, returns the processed status itself.
                return StatusProcessed;
            }
        }

        /// <summary>
        /// Plain flags and note text kept on the instance. This class does not read them.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool IsFromDraft
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        public string NoteWhenLoaded
        {
            get;
            set;
        }

        /// <summary>
        /// Copied by CloneOrder.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool IsReserveOrder
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        public string ReservationIndicator
        {
            // Colour for the reservation badge, based on minutes from now until the reservation
            // date. With a tolerance of 30: a reservation 10 minutes ahead (10) or 10 minutes past
            // (-10) is orange; one 45 minutes past (-45) is red; one 2 hours ahead (120) is black.
            get
            {
                var appsettings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
                // ReservationData is read without a null check, so this property is only meant for
                // orders that carry reservation data.
                var timeStamp = MetaFieldsModel.ReservationData.ReservationDate - DateTime.Now;

                // The default of 30 minutes is used only when GeneralSettings is absent. A
                // configured value, including zero, replaces it. With zero, the orange band is
                // empty and any reservation at or after now turns red.
                int toleranceTimeMinutes = 30;

                if (appsettings.GeneralSettings != null)
                {
                    toleranceTimeMinutes = appsettings.GeneralSettings.ReservationIndicatorLength;
                }
                // The bounds are strict on both sides. With a tolerance of 30, exactly 30 minutes
                // ahead falls through to black, and exactly 30 minutes past is caught by the next
                // test and shown red.
                if (timeStamp.TotalMinutes > -1 * toleranceTimeMinutes && timeStamp.TotalMinutes < toleranceTimeMinutes) // menjelang reserve date
                {
                    return "#FFFF9800";
                }
                else if (timeStamp.TotalMinutes <= -1 * toleranceTimeMinutes) // kadaluarsa / melewati reserve date
                {
                    // Red, for reservations at or beyond the tolerance in the past.
                    return "#FFF44336";
                }

                // Black, for reservations at or beyond the tolerance in the future.
                return "#FF000000";
            }
        }

        [IgnoreDataMemberAttribute]
        public string SplitType
        {
            get;
            set;
        }

        /// <summary>
        /// A list of whole-number values. CloneOrder passes the same list to the copy.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public List<int> SplitPercentageValues
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        public decimal PromotionAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Not copied by CloneOrder.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public List<PaymentMethod> PaymentMethods
        {
            get;
            set;
        }

        /// <summary>
        /// An unstored list of order properties. It is separate from the OrderProperties navigation
        /// list that ShippingProviderAndService reads.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public List<OrderProperty> Properties
        {
            get;
            set;
        }

        /// <summary>
        /// Copied by reference in CloneOrder.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public OrderReceiptModel OrderReceiptModel
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        public string DateAndCashier
        {
            get
            {
                if (Cashier != null)
                {
                    // Uses the cashier's first name only, whereas CashierName uses the full name.
                    // A cashier Ann gives the order date text followed by " by Ann".
                    return OrderDate.ToString() + " by " + Cashier.FirstName;
                }
                else
                {
                    return OrderDate.ToString();
                }
            }
        }

        /// <summary>
        /// Copied by CloneOrder.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool PayBeforeFulfill
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        public bool NoteVisible
        {
            get
            {
                // Only null or empty notes hide the note. Notes made of spaces alone still count
                // as visible.
                if (string.IsNullOrEmpty(Notes))
                {
                    return false;
                }
                return true;
            }
        }

        [IgnoreDataMemberAttribute]
        public bool SavedCartCustomerVisible
        {
            get
            {
                // Requires both a customer id and a loaded Customer. An id whose record has not
                // been loaded still hides the customer.
                if (!CustomerId.HasValue || Customer == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// A plain string that this class does not read.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string O2OShippingAddress
        {
            get;
            set;
        }

        [IgnoreDataMemberAttribute]
        public bool CustomerVisible
        {
            get
            {
                // Shown only when the meta fields carry a customer name. A linked Customer alone
                // does not count.
                if (MetaFieldsModel == null || string.IsNullOrEmpty(MetaFieldsModel.CustomerName))
                {
                    return false;
                }
                return true;
            }
        }

        [IgnoreDataMemberAttribute]
        public string ProcessedDateText
        {
            get
            {
                // Orders processed on the local current date show "Today". Other dates show the
                // full month name, the day and the year.
                if (ProcessedDate.HasValue)
                {
                    if (ProcessedDate.Value.Date == DateTime.Today.Date)
                    {
                        return "Today";
                    }
                    else
                    {
                        // The month name comes from the current culture. The day has no leading
                        // zero and the year has four digits.
                        return ProcessedDate.Value.ToString("MMMM") + " " + ProcessedDate.Value.Day.ToString() + ", " + ProcessedDate.Value.Year.ToString();
                    }
                }
                else
                {
                    return "-";
                }
            }
        }

        /// <summary>
        /// Unlike ProcessedDateText, this has no "Today" shortcut. A closed date is always shown in
        /// full.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string ClosedDateText
        {
            get
            {
                if (ClosedDate.HasValue)
                {
                    return ClosedDate.Value.ToString("MMMM") + " " + ClosedDate.Value.Day.ToString() + ", " + ClosedDate.Value.Year.ToString();
                }
                else
                {
                    return "-";
                }
            }
        }

        [IgnoreDataMemberAttribute]
        public string PaymentStatusText
        {
            get
            {
                // Replaces every underscore, so "partially_paid" becomes "partially paid".
                return (PaymentStatus).Replace("_", " ");
            }
        }

        [IgnoreDataMemberAttribute]
        public string FulfillmentStatusText
        {
            get
            {
                var fulfillmentText = (FulfillmentStatus).Replace("_", " ");
                // The "none" test runs after the replacement. "none" has no underscore, so it
                // matches as stored.
                if (fulfillmentText == "none")
                {
                    // A fulfillment status of "none" is replaced by the localised "NotFulfilled"
                    // text. Other statuses are shown with underscores turned into spaces.
                    fulfillmentText = ServiceProvider.GetService<ILocalizationService>().GetResource().GetString("NotFulfilled");
                }

                return fulfillmentText;
            }
        }


        /// <summary>
        /// These two flags compare the same state with different values, so at most one of them is
        /// true.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool PreparingViewVisible
        {
            get
            {
                return (MetaFieldsModel != null && MetaFieldsModel.CloudKitchenState != null) && MetaFieldsModel.CloudKitchenState.CurrentState == "preparing";
            }
        }

        [IgnoreDataMemberAttribute]
        public bool ReadyViewVisible
        {
            get
            {
                return (MetaFieldsModel != null && MetaFieldsModel.CloudKitchenState != null) && MetaFieldsModel.CloudKitchenState.CurrentState == "ready";
            }
        }
        [IgnoreDataMemberAttribute]
        public string OrderDeliveryStatus
        {
            get
            {
                // Any kitchen state other than "preparing", including "ready", is reported as
                // "done".
                if(MetaFieldsModel != null  && MetaFieldsModel.CloudKitchenState != null)
                {
                    if(MetaFieldsModel.CloudKitchenState.CurrentState == "preparing")
                    {
                        return "ready for shipping"; //Order not ready for delivery
                    }
                    else
                    {
                        return "done";// Order marked as done (received by customer)
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// Builds a new style object on every read. The colour follows OrderDeliveryStatusEnabled:
        /// the fixed blue hex when enabled, dark grey otherwise.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public StyleAttributes OrderDeliveryStatusColor
        {
            get
            {
                var statusStyle = new StyleAttributes();
                if(OrderDeliveryStatusEnabled)
                {
                    statusStyle.ForegroundColor = Color.FromHex("#FF1c94e4");
                }
                else
                {
                    statusStyle.ForegroundColor = Colors.DarkGray;
                }
                return statusStyle;
            }
        }

        [IgnoreDataMemberAttribute]
        public bool OrderDeliveryStatusEnabled
        {
            // Enabled while the kitchen is preparing, or when the state is ready and a check-in
            // time has been recorded. Any other state, or a missing kitchen state, is disabled.
            get
            {
                if(MetaFieldsModel == null || MetaFieldsModel.CloudKitchenState == null)
                {
                    return false;
                }

                if(MetaFieldsModel.CloudKitchenState.CurrentState == "preparing")
                {
                    return true;
                }
                else if(MetaFieldsModel.CloudKitchenState.CurrentState == "ready")
                {
                    // Unlike HasCheckIn, any value counts here, including DateTime.MinValue.
                    if (MetaFieldsModel.CloudKitchenState.CheckInTime.HasValue)
                    {
                        return true; // ready with check in time / marked as done by rider
                    }
                }
                return false;
            }
        }

        [IgnoreDataMemberAttribute]
        public bool HasCheckIn
        {
            // A check-in time equal to DateTime.MinValue counts as no check-in.
            get
            {
                if (MetaFieldsModel == null || MetaFieldsModel.CloudKitchenState == null)
                {
                    return false;
                }

                // Both conditions must hold: a value must be present and must not be MinValue.
                if (MetaFieldsModel.CloudKitchenState.CheckInTime.HasValue)
                {
                    if (MetaFieldsModel.CloudKitchenState.CheckInTime.Value != DateTime.MinValue)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        [IgnoreDataMemberAttribute]
        public string InfoNotes
        {
            get
            {
                // With a tracking number, the result is the tracking number followed by the driver
                // name. Without one, it is the order number followed by the driver name, or Notes
                // alone when there is no driver.
                var info = "";
                // The driver comes from DriverName, so it may come from the delivery data or from
                // the second word of Notes.
                if (!string.IsNullOrEmpty(TrackingNumber))
                {
                    info = TrackingNumber;

                    if (!string.IsNullOrEmpty(DriverName) && !string.IsNullOrEmpty(DriverName))
                    {
                        info += " " + DriverName;
                    }
                }
                else
                {
                    // With OrderNumber 1045 and driver name D, this gives "1045 D".
                    info = OrderNumber.ToString();
                    if (!string.IsNullOrEmpty(DriverName))
                    {
                        
                        if (!string.IsNullOrEmpty(DriverName))
                        {
                            info += " " + DriverName;
                        }                        
                    }
                    else if(!string.IsNullOrEmpty(Notes))
                    {
                        // Notes replace the order number completely rather than being appended.
                        info = Notes;
                    }
                }

                return info;
            }
        }

        [IgnoreDataMemberAttribute]
        public string InfoNotes1
        {
            // Reads Notes as space-separated words. The first word is taken as the driver and the
            // third as extra info, so "A B C" gives "A C" when there is no tracking number, and
            // the tracking number followed by "C" when there is one.
            get
            {
                var info = "";
                var driver = "";
                if(!string.IsNullOrEmpty(Notes))
                {
                    // Splits on single spaces, so two spaces in a row produce an empty word and
                    // shift the later positions.
                    var notesArr = Notes.Split(' ');
                    if (notesArr != null && notesArr.Length > 0)
                    {
                        driver = notesArr[0];
                    }
                    // Fewer than three words leaves info empty, and then only the tracking number
                    // or driver is returned.
                    if (notesArr != null && notesArr.Length >= 3)
                    {
                        info = notesArr[2];
                    }
                }

                var driverInfo = "";
                // A tracking number replaces the driver word instead of being combined with it.
                if(!string.IsNullOrEmpty(TrackingNumber))
                {
                    driverInfo = TrackingNumber;
                }
                else
                {
                    driverInfo = driver;
                }

                if(!string.IsNullOrEmpty(info))
                {
                    driverInfo += " " + info;
                }
                
                return driverInfo;
            }
        }

        [IgnoreDataMemberAttribute]
        public DateTime CloudKitchenDate
        {
            // Falls back in this order: OrderDate, then ClosedDate, then CreatedDate, then
            // ModifiedDate. An unset value is recognised as DateTime.MinValue.
            get
            {
                if(OrderDate != DateTime.MinValue)
                {
                    return OrderDate;
                }
                else if(ClosedDate != null && ClosedDate != DateTime.MinValue)
                {
                    // Reached only when OrderDate is MinValue, the default for an unset DateTime.
                    return ClosedDate.Value;
                }
                else if (CreatedDate != DateTime.MinValue)
                {
                    return CreatedDate;
                }
                else
                {
                    return ModifiedDate;
                }
            }
        }

        [IgnoreDataMemberAttribute]
        public string DriverName
        {
            // The delivery data name is used when delivery data exists, even if that name is
            // empty. Only when there is no delivery data is the second word of Notes used, so "A B
            // C" gives "B".
            get
            {
                var driverName = "";
                // The null-conditional chain also sends orders without meta online state, or
                // without delivery data, to the Notes branch.
                if (MetaFieldsModel?.OnlineOrderState?.DeliveryData != null)
                {
                    if (!string.IsNullOrEmpty(MetaFieldsModel?.OnlineOrderState?.DeliveryData?.Name))
                    {
                        driverName = MetaFieldsModel?.OnlineOrderState?.DeliveryData?.Name;
                    }
                }
                else if(!string.IsNullOrEmpty(Notes))
                {
                    // A single-word Notes value gives no driver name, and the result stays empty.
                    var notesArr = Notes.Split(' ');
                    if (notesArr != null && notesArr.Length >= 2)
                    {
                        driverName = notesArr[1];
                    }
                }
                return driverName;
            }
        }

        [IgnoreDataMemberAttribute]
        public string VendorName
        {
            get
            {
                // With no lines, FirstOrDefault gives null and the result is null, not an empty
                // string.
                return OrderDetails.FirstOrDefault()?.Vendor;
            }
        }

        /// <summary>
        /// Because DriverName falls back to Notes, an order whose Notes reads "A B" shows the
        /// driver B even with no delivery data.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public bool ShowDriver
        {
            get
            {
                return !string.IsNullOrEmpty(DriverName);
            }
        }

        [IgnoreDataMemberAttribute]
        public string OrderDateNewFormat
        {
            get
            {
                // Uses the 12-hour "hh:mm tt" pattern, so 14:05 prints as 02:05 followed by the
                // culture's PM designator.
                return OrderDate.ToString("hh:mm tt");
            }
        }

        /// <summary>
        /// A plain string that is not stored. It drives InfoNotes and InfoNotes1, and CloneOrder
        /// does not copy it.
        /// </summary>
        [IgnoreDataMemberAttribute]
        public string TrackingNumber
        {
            get;
            set;
        }
        #endregion

    }
}
