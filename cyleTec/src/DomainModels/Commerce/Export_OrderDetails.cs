/*
 * Maps one exported order line to a data entity. Every column is a public property whose getter
 * and setter pass a matching static EntityProperty, registered through EntityMetadata.Register, to
 * the GetValue and SetValue methods inherited from EntityBase, so the class declares no backing
 * fields of its own. Twelve properties carry [PrimaryKey] and together form a composite key.
 * OrderId is tied to Order by a ForeignKey attribute, and the Order property exposes that link as
 * a navigation value. The static field initializers register all metadata first, and the static
 * constructor then calls EntityRelations.Initialize before the type is first used.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    
    /// <summary>
    /// Values are read and written only through GetValue and SetValue with the metadata field of
    /// the same property. If a getter and setter were pointed at different fields, a value written
    /// by one would not be the one read by the other.
    /// </summary>
    public class Export_OrderDetails : EntityBase
    {
        /// <summary>
        /// Each registration names the declaring type and the property's CLR type as generic
        /// arguments, plus a name string that matches the property name. In this class the second
        /// boolean is true exactly on the twelve properties marked [PrimaryKey] and false on all
        /// others, so keep that flag and the attribute in step. The first boolean is true on every
        /// Nullable&lt;T&gt; property and false on every non-nullable value type. Among strings it
        /// varies.
        /// </summary>
        public static EntityProperty OrderDetailIdPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Guid>("OrderDetailId", false, true, false, @"", @"", null,
            true, false, false));
        
        /// <summary>
        /// One of the twelve key members. Nothing in this class rejects Guid.Empty, which is the
        /// default for a new instance that has not been assigned.
        /// </summary>
        [PrimaryKey]
        public System.Guid OrderDetailId
        {
            get
            {
                // A direct unboxing cast. If the store returns null for this non-nullable Guid,
                // the cast throws NullReferenceException, and a boxed value of another type throws
                // InvalidCastException. The Nullable<T> properties below turn a stored null into
                // an empty Nullable instead of throwing.
                return ((System.Guid)(GetValue(OrderDetailIdPropertyMetadata)));
            }
            set
            {
                // The Guid is boxed on its way into SetValue. Any change tracking or notification
                // happens inside EntityBase, not in this setter.
                SetValue(OrderDetailIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Registered as Nullable&lt;DateTime&gt;, so the absence of a date is representable and
        /// reading it does not throw.
        /// </summary>
        public static EntityProperty OrderDatePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Nullable<System.DateTime>>("OrderDate", true, false,
            false, @"", @"", null, true, false, false));
        
        public System.Nullable<System.DateTime> OrderDate
        {
            get
            {
                // A stored null comes back as a Nullable without a value, so callers must check
                // HasValue before reading Value.
                return ((System.Nullable<System.DateTime>)(GetValue(OrderDatePropertyMetadata)));
            }
            set
            {
                SetValue(OrderDatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// The "Order" string in this registration is the name of the navigation property declared
        /// near the end of the class and of the navigation name in the ForeignKey attribute below.
        /// Renaming one without the others leaves them out of step.
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Guid>("OrderId", false, false, false, "Order", @"", null,
            true, false, false));
        
        /// <summary>
        /// Links OrderId to the OrderId member of Order under the constraint name
        /// FK_Export_OrderDetails_Orders. OrderId itself is not marked [PrimaryKey], so it is not
        /// part of this entity's key.
        /// </summary>
        [ForeignKey(typeof(Order), "OrderId", "Order", Name="FK_Export_OrderDetails_Orders")]
        public System.Guid OrderId
        {
            get
            {
                return ((System.Guid)(GetValue(OrderIdPropertyMetadata)));
            }
            set
            {
                SetValue(OrderIdPropertyMetadata, value);
            }
        }
        
        public static EntityProperty OrderReferencePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("OrderReference", false, true, false, @"", @"", null,
            true, false, false));
        
        /// <summary>
        /// A string key member limited to 50 characters, the shortest limit among the key strings.
        /// </summary>
        [PrimaryKey]
        [MaxLength(50)]
        public string OrderReference
        {
            get
            {
                // Casting null to string yields null rather than throwing, so a missing reference
                // reads as null.
                return ((string)(GetValue(OrderReferencePropertyMetadata)));
            }
            set
            {
                SetValue(OrderReferencePropertyMetadata, value);
            }
        }
        
        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Outlet", false, false, false, @"", @"", null, true,
            false, false));
        
        /// <summary>
        /// MaxLength is only an attribute here. Nothing in this class trims or checks length on
        /// set, so a 150-character Outlet reaches SetValue unchanged.
        /// </summary>
        [MaxLength(100)]
        public string Outlet
        {
            get
            {
                return ((string)(GetValue(OutletPropertyMetadata)));
            }
            set
            {
                SetValue(OutletPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Barcode is not part of the key, unlike Product and SKU.
        /// </summary>
        public static EntityProperty BarcodePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Barcode", false, false, false, @"", @"", null, true,
            false, false));
        
        [MaxLength(100)]
        public string Barcode
        {
            get
            {
                return ((string)(GetValue(BarcodePropertyMetadata)));
            }
            set
            {
                SetValue(BarcodePropertyMetadata, value);
            }
        }
        
        public static EntityProperty ProductPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Product", false, true, false, @"", @"", null, true,
            false, false));
        
        /// <summary>
        /// Product is a key member. Changing it on a loaded row changes that row's key values.
        /// </summary>
        [PrimaryKey]
        [MaxLength(255)]
        public string Product
        {
            get
            {
                return ((string)(GetValue(ProductPropertyMetadata)));
            }
            set
            {
                SetValue(ProductPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// ProductType and ProductVariantName are plain descriptive strings outside the key, each
        /// limited to 255 characters.
        /// </summary>
        public static EntityProperty ProductTypePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("ProductType", false, false, false, @"", @"", null,
            true, false, false));
        
        [MaxLength(255)]
        public string ProductType
        {
            get
            {
                return ((string)(GetValue(ProductTypePropertyMetadata)));
            }
            set
            {
                SetValue(ProductTypePropertyMetadata, value);
            }
        }
        
        public static EntityProperty ProductVariantNamePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("ProductVariantName", false, false, false, @"", @"",
            null, true, false, false));
        
        [MaxLength(255)]
        public string ProductVariantName
        {
            get
            {
                return ((string)(GetValue(ProductVariantNamePropertyMetadata)));
            }
            set
            {
                SetValue(ProductVariantNamePropertyMetadata, value);
            }
        }
        
        public static EntityProperty SKUPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("SKU", false, true, false, @"", @"", null, true, false,
            false));
        
        /// <summary>
        /// SKU is a key member alongside Product. Two rows with the same Product and different SKU
        /// values therefore have different keys.
        /// </summary>
        [PrimaryKey]
        [MaxLength(255)]
        public string SKU
        {
            get
            {
                return ((string)(GetValue(SKUPropertyMetadata)));
            }
            set
            {
                SetValue(SKUPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Unlike Outlet and Barcode, Vendor is registered with the first boolean true.
        /// </summary>
        public static EntityProperty VendorPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Vendor", true, false, false, @"", @"", null, true,
            false, false));
        
        [MaxLength(255)]
        public string Vendor
        {
            get
            {
                return ((string)(GetValue(VendorPropertyMetadata)));
            }
            set
            {
                SetValue(VendorPropertyMetadata, value);
            }
        }
        
        public static EntityProperty QuantityPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, int>("Quantity", false, true, false, @"", @"", null, true,
            false, false));
        
        /// <summary>
        /// Quantity is an int key member. Two rows identical except for Quantity 1 and Quantity 2
        /// have distinct keys, so editing the quantity changes the row's identity.
        /// </summary>
        [PrimaryKey]
        public int Quantity
        {
            get
            {
                return ((int)(GetValue(QuantityPropertyMetadata)));
            }
            set
            {
                SetValue(QuantityPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// COGS is a nullable double while the money columns such as Price and Total are decimal.
        /// Combining them needs an explicit conversion, for example (decimal)COGS.Value, which
        /// throws InvalidOperationException when COGS has no value.
        /// </summary>
        public static EntityProperty COGSPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Nullable<double>>("COGS", true, false, false, @"", @"",
            null, true, false, false));
        
        public System.Nullable<double> COGS
        {
            get
            {
                return ((System.Nullable<double>)(GetValue(COGSPropertyMetadata)));
            }
            set
            {
                SetValue(COGSPropertyMetadata, value);
            }
        }
        
        public static EntityProperty OrderTypePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("OrderType", false, false, false, @"", @"", null,
            true, false, false));
        
        [MaxLength(255)]
        public string OrderType
        {
            get
            {
                return ((string)(GetValue(OrderTypePropertyMetadata)));
            }
            set
            {
                SetValue(OrderTypePropertyMetadata, value);
            }
        }
        
        public static EntityProperty PricePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Nullable<decimal>>("Price", true, false, false, @"", @"",
            null, true, false, false));
        
        /// <summary>
        /// A nullable decimal. Unlike DiscountAmount, Total and TaxAmount, a missing price reads as
        /// null rather than throwing.
        /// </summary>
        public System.Nullable<decimal> Price
        {
            get
            {
                return ((System.Nullable<decimal>)(GetValue(PricePropertyMetadata)));
            }
            set
            {
                SetValue(PricePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// A nullable double kept alongside DiscountAmount. Nothing in this class derives one from
        /// the other or keeps them consistent.
        /// </summary>
        public static EntityProperty DiscountPercentagePropertyMetadata =
            EntityMetadata.Register(new DataEntityProperty<Export_OrderDetails, System.Nullable<double>>("DiscountPercentage",
            true, false, false, @"", @"", null, true, false, false));
        
        public System.Nullable<double> DiscountPercentage
        {
            get
            {
                return ((System.Nullable<double>)(GetValue(DiscountPercentagePropertyMetadata)));
            }
            set
            {
                SetValue(DiscountPercentagePropertyMetadata, value);
            }
        }
        
        public static EntityProperty DiscountAmountPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, decimal>("DiscountAmount", false, true, false, @"", @"", null,
            true, false, false));
        
        /// <summary>
        /// DiscountAmount is a decimal key member. Decimal equality is numeric, so 1.0m and 1.00m
        /// compare equal even though they keep different scales.
        /// </summary>
        [PrimaryKey]
        public decimal DiscountAmount
        {
            get
            {
                return ((decimal)(GetValue(DiscountAmountPropertyMetadata)));
            }
            set
            {
                SetValue(DiscountAmountPropertyMetadata, value);
            }
        }
        
        public static EntityProperty TotalPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, decimal>("Total", false, true, false, @"", @"", null, true,
            false, false));
        
        /// <summary>
        /// Total is a key member. Any recalculation that changes it, for example from 10.00m to
        /// 9.50m, also changes the row's key values.
        /// </summary>
        [PrimaryKey]
        public decimal Total
        {
            get
            {
                return ((decimal)(GetValue(TotalPropertyMetadata)));
            }
            set
            {
                SetValue(TotalPropertyMetadata, value);
            }
        }
        
        public static EntityProperty TaxPercentagePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, double>("TaxPercentage", false, true, false, @"", @"", null,
            true, false, false));
        
        /// <summary>
        /// TaxPercentage is a double key member, and double equality is exact. A computed 0.1 + 0.2
        /// equals 0.30000000000000004, so it will not match a stored 0.3.
        /// </summary>
        [PrimaryKey]
        public double TaxPercentage
        {
            get
            {
                return ((double)(GetValue(TaxPercentagePropertyMetadata)));
            }
            set
            {
                SetValue(TaxPercentagePropertyMetadata, value);
            }
        }
        
        public static EntityProperty PromotionPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Promotion", true, false, false, @"", @"", null, true,
            false, false));
        
        /// <summary>
        /// Promotion, Modifiers, Tags, Notes and BundleDetail share the longest limit in the class,
        /// 4000 characters.
        /// </summary>
        [MaxLength(4000)]
        public string Promotion
        {
            get
            {
                return ((string)(GetValue(PromotionPropertyMetadata)));
            }
            set
            {
                SetValue(PromotionPropertyMetadata, value);
            }
        }
        
        public static EntityProperty TaxAmountPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, decimal>("TaxAmount", false, true, false, @"", @"", null, true,
            false, false));
        
        /// <summary>
        /// TaxAmount is a decimal key member. Nothing here derives it from TaxPercentage and Total
        /// or checks it against them.
        /// </summary>
        [PrimaryKey]
        public decimal TaxAmount
        {
            get
            {
                return ((decimal)(GetValue(TaxAmountPropertyMetadata)));
            }
            set
            {
                SetValue(TaxAmountPropertyMetadata, value);
            }
        }
        
        public static EntityProperty GrossSalesPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Nullable<decimal>>("GrossSales", true, false, false,
            @"", @"", null, true, false, false));
        
        /// <summary>
        /// GrossSales and PaymentAmount are nullable decimals outside the key, and nothing in this
        /// class computes them.
        /// </summary>
        public System.Nullable<decimal> GrossSales
        {
            get
            {
                return ((System.Nullable<decimal>)(GetValue(GrossSalesPropertyMetadata)));
            }
            set
            {
                SetValue(GrossSalesPropertyMetadata, value);
            }
        }
        
        public static EntityProperty PaymentAmountPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Nullable<decimal>>("PaymentAmount", true, false, false,
            @"", @"", null, true, false, false));
        
        public System.Nullable<decimal> PaymentAmount
        {
            get
            {
                return ((System.Nullable<decimal>)(GetValue(PaymentAmountPropertyMetadata)));
            }
            set
            {
                SetValue(PaymentAmountPropertyMetadata, value);
            }
        }
        
        public static EntityProperty RequireShippingPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, bool>("RequireShipping", false, true, false, @"", @"", null,
            true, false, false));
        
        /// <summary>
        /// RequireShipping is a bool key member. Together with Taxable and Refundable, three of the
        /// twelve key members are booleans.
        /// </summary>
        [PrimaryKey]
        public bool RequireShipping
        {
            get
            {
                return ((bool)(GetValue(RequireShippingPropertyMetadata)));
            }
            set
            {
                SetValue(RequireShippingPropertyMetadata, value);
            }
        }
        
        public static EntityProperty TaxablePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, bool>("Taxable", false, true, false, @"", @"", null, true,
            false, false));
        
        /// <summary>
        /// Taxable is a key member, and nothing in this class ties it to TaxAmount or
        /// TaxPercentage. A row can be false here and still carry a nonzero tax amount.
        /// </summary>
        [PrimaryKey]
        public bool Taxable
        {
            get
            {
                return ((bool)(GetValue(TaxablePropertyMetadata)));
            }
            set
            {
                SetValue(TaxablePropertyMetadata, value);
            }
        }
        
        public static EntityProperty RefundablePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, bool>("Refundable", false, true, false, @"", @"", null, true,
            false, false));
        
        /// <summary>
        /// Refundable is a key member. This class does not relate it to RefundQuantity.
        /// </summary>
        [PrimaryKey]
        public bool Refundable
        {
            get
            {
                return ((bool)(GetValue(RefundablePropertyMetadata)));
            }
            set
            {
                SetValue(RefundablePropertyMetadata, value);
            }
        }
        
        public static EntityProperty FulfillmentStatusPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("FulfillmentStatus", true, false, false, @"", @"",
            null, true, false, false));
        
        /// <summary>
        /// Limited to 20 characters, much shorter than the other descriptive strings. Longer values
        /// are not cut here.
        /// </summary>
        [MaxLength(20)]
        public string FulfillmentStatus
        {
            get
            {
                return ((string)(GetValue(FulfillmentStatusPropertyMetadata)));
            }
            set
            {
                SetValue(FulfillmentStatusPropertyMetadata, value);
            }
        }
        
        public static EntityProperty FulfilledAtPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Nullable<System.DateTime>>("FulfilledAt", true, false,
            false, @"", @"", null, true, false, false));
        
        /// <summary>
        /// A nullable DateTime. Nothing in this class links it to FulfillmentStatus, so a status
        /// can be set while this stays null, or the reverse.
        /// </summary>
        public System.Nullable<System.DateTime> FulfilledAt
        {
            get
            {
                return ((System.Nullable<System.DateTime>)(GetValue(FulfilledAtPropertyMetadata)));
            }
            set
            {
                SetValue(FulfilledAtPropertyMetadata, value);
            }
        }
        
        public static EntityProperty FulfillmentServicePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("FulfillmentService", true, false, false, @"", @"",
            null, true, false, false));
        
        /// <summary>
        /// Free text limited to 255 characters. It is not interpreted anywhere in this class.
        /// </summary>
        [MaxLength(255)]
        public string FulfillmentService
        {
            get
            {
                return ((string)(GetValue(FulfillmentServicePropertyMetadata)));
            }
            set
            {
                SetValue(FulfillmentServicePropertyMetadata, value);
            }
        }
        
        public static EntityProperty WeightPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Nullable<double>>("Weight", true, false, false, @"", @"",
            null, true, false, false));
        
        /// <summary>
        /// A nullable double. No unit is stated or converted in this class.
        /// </summary>
        public System.Nullable<double> Weight
        {
            get
            {
                return ((System.Nullable<double>)(GetValue(WeightPropertyMetadata)));
            }
            set
            {
                SetValue(WeightPropertyMetadata, value);
            }
        }
        
        public static EntityProperty RefundQuantityPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Nullable<int>>("RefundQuantity", true, false, false,
            @"", @"", null, true, false, false));
        
        /// <summary>
        /// A nullable int kept apart from Quantity. Nothing here checks that it stays within
        /// Quantity or is nonnegative.
        /// </summary>
        public System.Nullable<int> RefundQuantity
        {
            get
            {
                return ((System.Nullable<int>)(GetValue(RefundQuantityPropertyMetadata)));
            }
            set
            {
                SetValue(RefundQuantityPropertyMetadata, value);
            }
        }
        
        public static EntityProperty ModifiersPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Modifiers", true, false, false, @"", @"", null, true,
            false, false));
        
        /// <summary>
        /// Modifiers is stored as one string, and ModifierPrice as a separate nullable decimal.
        /// Nothing in this class parses the string or sums the price.
        /// </summary>
        [MaxLength(4000)]
        public string Modifiers
        {
            get
            {
                return ((string)(GetValue(ModifiersPropertyMetadata)));
            }
            set
            {
                SetValue(ModifiersPropertyMetadata, value);
            }
        }
        
        public static EntityProperty ModifierPricePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, System.Nullable<decimal>>("ModifierPrice", true, false, false,
            @"", @"", null, true, false, false));
        
        public System.Nullable<decimal> ModifierPrice
        {
            get
            {
                return ((System.Nullable<decimal>)(GetValue(ModifierPricePropertyMetadata)));
            }
            set
            {
                SetValue(ModifierPricePropertyMetadata, value);
            }
        }
        
        public static EntityProperty TagsPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Tags", true, false, false, @"", @"", null, true,
            false, false));
        
        /// <summary>
        /// Tags and Collection are plain strings. Any list structure inside Tags is not parsed in
        /// this class.
        /// </summary>
        [MaxLength(4000)]
        public string Tags
        {
            get
            {
                return ((string)(GetValue(TagsPropertyMetadata)));
            }
            set
            {
                SetValue(TagsPropertyMetadata, value);
            }
        }
        
        public static EntityProperty CollectionPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Collection", true, false, false, @"", @"", null,
            true, false, false));
        
        [MaxLength(255)]
        public string Collection
        {
            get
            {
                return ((string)(GetValue(CollectionPropertyMetadata)));
            }
            set
            {
                SetValue(CollectionPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Notes, Cashier and Customer are registered with the first boolean false, unlike
        /// DiscountCode, BundleDetail and ServerItemName below.
        /// </summary>
        public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Notes", false, false, false, @"", @"", null, true,
            false, false));
        
        [MaxLength(4000)]
        public string Notes
        {
            get
            {
                return ((string)(GetValue(NotesPropertyMetadata)));
            }
            set
            {
                SetValue(NotesPropertyMetadata, value);
            }
        }
        
        public static EntityProperty CashierPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Cashier", false, false, false, @"", @"", null, true,
            false, false));
        
        [MaxLength(255)]
        public string Cashier
        {
            get
            {
                return ((string)(GetValue(CashierPropertyMetadata)));
            }
            set
            {
                SetValue(CashierPropertyMetadata, value);
            }
        }
        
        public static EntityProperty CustomerPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("Customer", false, false, false, @"", @"", null, true,
            false, false));
        
        [MaxLength(255)]
        public string Customer
        {
            get
            {
                return ((string)(GetValue(CustomerPropertyMetadata)));
            }
            set
            {
                SetValue(CustomerPropertyMetadata, value);
            }
        }
        
        public static EntityProperty DiscountCodePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("DiscountCode", true, false, false, @"", @"", null,
            true, false, false));
        
        /// <summary>
        /// DiscountCode is independent of DiscountAmount and DiscountPercentage. No consistency is
        /// enforced between the three here.
        /// </summary>
        [MaxLength(255)]
        public string DiscountCode
        {
            get
            {
                return ((string)(GetValue(DiscountCodePropertyMetadata)));
            }
            set
            {
                SetValue(DiscountCodePropertyMetadata, value);
            }
        }
        
        public static EntityProperty BundleDetailPropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("BundleDetail", true, false, false, @"", @"", null,
            true, false, false));
        
        /// <summary>
        /// Stored as one string of up to 4000 characters, with no structure imposed by this class.
        /// </summary>
        [MaxLength(4000)]
        public string BundleDetail
        {
            get
            {
                return ((string)(GetValue(BundleDetailPropertyMetadata)));
            }
            set
            {
                SetValue(BundleDetailPropertyMetadata, value);
            }
        }
        
        public static EntityProperty ServerItemNamePropertyMetadata = EntityMetadata.Register(new
            DataEntityProperty<Export_OrderDetails, string>("ServerItemName", true, false, false, @"", @"", null,
            true, false, false));
        
        /// <summary>
        /// ServerItemName is the last data column registered before the navigation metadata.
        /// </summary>
        [MaxLength(255)]
        public string ServerItemName
        {
            get
            {
                return ((string)(GetValue(ServerItemNamePropertyMetadata)));
            }
            set
            {
                SetValue(ServerItemNamePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Built with NavigationScalarEntityProperty rather than DataEntityProperty, so it carries
        /// a related Order object instead of a column value. The name "Order" is the one referenced
        /// by OrderId's registration and by the ForeignKey attribute. It is registered with
        /// QueryDirection.TargetToSource.
        /// </summary>
        public static EntityProperty OrderPropertyMetadata = EntityMetadata.Register(new
            NavigationScalarEntityProperty<Export_OrderDetails, Order>("Order", false, "", QueryDirection.TargetToSource));
        
        /// <summary>
        /// Marked OneToOne. The shown accessors do not synchronise OrderId and Order, so assigning
        /// one does not set the other within this class.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToOne)]
        public Order Order
        {
            get
            {
                // A reference cast, so a stored null returns null here instead of throwing.
                return ((Order)(GetValue(OrderPropertyMetadata)));
            }
            set
            {
                SetValue(OrderPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Only forwards to EntityRelations.Initialize. Being internal, it can be called from
        /// elsewhere in the assembly as well as from the static constructor.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        
        /// <summary>
        /// The static constructor body runs after every static field initializer above, so all
        /// metadata is registered before relations are initialized. The runtime runs it once,
        /// before the first instance is created or any static member is accessed.
        /// </summary>
        static Export_OrderDetails()
        {
            _Initialize();
        }
    }
}
