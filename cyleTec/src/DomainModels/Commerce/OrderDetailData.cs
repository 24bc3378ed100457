using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// One line of an order, which references its Order, a Product and optionally a Modifier. A
	/// line can also point to another line through ParentOrderDetailId, which refers back to
	/// OrderDetailId on this same type. Values live in the framework's property store through
	/// GetValue/SetValue, not in backing fields. Each registered name string must therefore equal
	/// its property name, and its registered CLR type must match what the getter casts to.
	/// </summary>
	public class OrderDetailData : EntityBase
	{
		#region EntityProperty "Definitions"
		
		/// <summary>
		/// Identifies the <see cref="OrderDetailId"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty OrderDetailIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, Guid>("OrderDetailId", isNullable: false, isKey: true, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="OrderId"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, Guid>("OrderId", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "Order", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="ProductId"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, Guid>("ProductId", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "Product", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="ProductName"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty ProductNamePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("ProductName", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="ProductGenericName"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty ProductGenericNamePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("ProductGenericName", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="ProductVariantId"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty ProductVariantIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, Guid?>("ProductVariantId", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="ProductVariantName"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty ProductVariantNamePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("ProductVariantName", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="ProductModifierId"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty ProductModifierIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, Guid?>("ProductModifierId", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "Modifier", referencedKeyProperty: "ModifierId")
		);

		/// <summary>
		/// Identifies the <see cref="ProductModifierName"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty ProductModifierNamePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("ProductModifierName", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="Vendor"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty VendorPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("Vendor", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="SKU"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty SKUPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("SKU", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="Quantity"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty QuantityPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, int>("Quantity", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="PriceBeforeTax"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty PriceBeforeTaxPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, decimal>("PriceBeforeTax", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="PriceAfterTax"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty PriceAfterTaxPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, decimal>("PriceAfterTax", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="DiscountAmount"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty DiscountAmountPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, decimal>("DiscountAmount", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="Taxable"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty TaxablePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, bool>("Taxable", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="TaxPercentage"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty TaxPercentagePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, double>("TaxPercentage", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="TaxAmount"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty TaxAmountPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, decimal>("TaxAmount", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="RequireShipping"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty RequireShippingPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, bool>("RequireShipping", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="GiftCard"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty GiftCardPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, bool>("GiftCard", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="FulfillmentService"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty FulfillmentServicePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("FulfillmentService", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="FulfillmentStatus"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty FulfillmentStatusPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("FulfillmentStatus", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="Weight"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty WeightPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, double?>("Weight", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="MetaFields"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty MetaFieldsPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("MetaFields", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="CreatedBy"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("CreatedBy", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="CreatedDate"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, DateTime>("CreatedDate", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="ModifiedBy"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("ModifiedBy", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="ModifiedDate"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, DateTime>("ModifiedDate", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="SyncTime"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, DateTime?>("SyncTime", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="IsDeleted"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, bool>("IsDeleted", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="Timestamp"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, byte[]>("Timestamp", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="Notes"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty NotesPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("Notes", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="DiscountPercentage"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty DiscountPercentagePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, double?>("DiscountPercentage", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="Refundable"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty RefundablePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, bool>("Refundable", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="DiscountOrderAmount"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty DiscountOrderAmountPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, decimal>("DiscountOrderAmount", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="TotalDiscountAmount"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty TotalDiscountAmountPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, decimal>("TotalDiscountAmount", isNullable: false, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="BasePrice"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty BasePricePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, decimal?>("BasePrice", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		/// <summary>
		/// Identifies the <see cref="ParentOrderDetailId"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty ParentOrderDetailIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, Guid?>("ParentOrderDetailId", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "OrderDetail1", referencedKeyProperty: "OrderDetailId")
		);

		/// <summary>
		/// Identifies the <see cref="Properties"/> entity property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		public static readonly EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<OrderDetailData, string>("Properties", isNullable: true, isKey: false, isNavigationKey: false, navigationProperty: "", referencedKeyProperty: "")
		);

		#endregion EntityProperty "Definitions"

		/// <summary>
		/// Initializes a new instance of this entity type.
		/// </summary>
		public OrderDetailData()
		{
		}

		/// <summary>
		/// This method is invoked by the framework in the constructor.
		/// </summary>
		protected override void Initialize()
		{
			// The framework calls this from the constructor. Keep the base call so the entity's
			// own setup still runs before anything added here.
			base.Initialize();
		}

		#region Static EntityMetadata Constructor

		/// <summary>
		/// Initializes static members of the <see cref="OrderDetailData"/> class.
		/// </summary>
		static OrderDetailData()
		{
			// The static constructor runs once, before the type is first used. C# runs the static
			// field initializers before this body, so every EntityProperty above is already
			// registered when _Initialize is called.
			_Initialize();
		}

		/// <summary>
		/// Initializes the <see cref="OrderDetailData"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Automatically Generated Code.")]
		internal static void _Initialize()
		{
		    // Relations are initialized for the model before this type registers its sync and
		    // delete markers. Keep this call first in the method.
		    EntityRelations.Initialize();
			// The sync property is registered by name, so this string must match the SyncTime
			// property and its metadata name exactly. If the property is renamed without changing
			// this string, the registration no longer points at it.
			EntityMetadata.RegisterSynchronizationProperty(typeof(OrderDetailData), "SyncTime");
			// IsDeleted is registered as the logical-delete marker, so a deleted line is flagged
			// rather than removed. As with SyncTime, the string has to match the property name
			// exactly.
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(OrderDetailData), "IsDeleted");
		}

		#endregion Static EntityMetadata Constructor

		#region Entity Properties

		/// <summary>
		/// Gets or sets the <see cref="OrderDetailId"/> entity property value.
		/// </summary>
		[PrimaryKey]
		public System.Guid OrderDetailId
		{
			// OrderDetailId is the primary key. It is registered as a non-nullable Guid and marked
			// with PrimaryKey, so every line needs its own Guid before it is stored.
			// DebuggerStepThrough on these accessors makes the debugger step over the
			// GetValue/SetValue plumbing.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (System.Guid)GetValue(OrderDetailIdPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(OrderDetailIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="OrderId"/> entity property value.
		/// </summary>
		[ForeignKey(typeof(Order), nameof(Order.OrderId), "Order", Name = "FK_OrderDetails_Orders")]
		public System.Guid OrderId
		{
			// OrderId is a required foreign key to Order.OrderId. The metadata marks it
			// non-nullable, so every line belongs to exactly one order.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (System.Guid)GetValue(OrderIdPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(OrderIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ProductId"/> entity property value.
		/// </summary>
		[ForeignKey(typeof(Product), nameof(Product.ProductId), "Product", Name = "FK_OrderDetails_Products")]
		public System.Nullable<System.Guid> ProductId
		{
			// The metadata registers ProductId as a non-nullable Guid, while the property is typed
			// Guid?. The getter unboxes the stored value as Guid before lifting it to Guid?, so
			// the store is expected to hold a Guid here.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (System.Guid)GetValue(ProductIdPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(ProductIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ProductName"/> entity property value.
		/// </summary>
		public string ProductName
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(ProductNamePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(ProductNamePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ProductGenericName"/> entity property value.
		/// </summary>
		[MaxLength(255)]
		public string ProductGenericName
		{
			// ProductGenericName is registered as non-nullable and limited to 255 characters.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(ProductGenericNamePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(ProductGenericNamePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ProductVariantId"/> entity property value.
		/// </summary>
		public System.Nullable<System.Guid> ProductVariantId
		{
			// ProductVariantId is nullable and carries no foreign key attribute, so a variant is
			// only referenced by value here.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (System.Guid?)GetValue(ProductVariantIdPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(ProductVariantIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ProductVariantName"/> entity property value.
		/// </summary>
		[MaxLength(500)]
		public string ProductVariantName
		{
			// ProductVariantName allows up to 500 characters, while the other name fields here
			// allow 255.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(ProductVariantNamePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(ProductVariantNamePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ProductModifierId"/> entity property value.
		/// </summary>
		[ForeignKey(typeof(Modifier), nameof(Modifier.ModifierId), "Modifier", Name = "FK_OrderDetails_Modifiers")]
		public System.Nullable<System.Guid> ProductModifierId
		{
			// ProductModifierId is an optional foreign key to Modifier.ModifierId. Null means the
			// line has no modifier, and ProductModifierName is then also allowed to be null.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (System.Guid?)GetValue(ProductModifierIdPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(ProductModifierIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ProductModifierName"/> entity property value.
		/// </summary>
		[MaxLength(255)]
		public string ProductModifierName
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(ProductModifierNamePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(ProductModifierNamePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Vendor"/> entity property value.
		/// </summary>
		[MaxLength(255)]
		public string Vendor
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(VendorPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(VendorPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="SKU"/> entity property value.
		/// </summary>
		[MaxLength(255)]
		public string SKU
		{
			// SKU is required by the metadata and capped at 255 characters.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(SKUPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(SKUPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Quantity"/> entity property value.
		/// </summary>
		public int Quantity
		{
			// Quantity is a plain int with no range attribute, so zero or negative counts are not
			// rejected by this type.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (int)GetValue(QuantityPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(QuantityPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="PriceBeforeTax"/> entity property value.
		/// </summary>
		public decimal PriceBeforeTax
		{
			// Money fields are decimal, but TaxPercentage and DiscountPercentage are double. C#
			// does not allow mixing decimal and double in arithmetic without an explicit cast, so
			// any calculation must convert one side first.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (decimal)GetValue(PriceBeforeTaxPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(PriceBeforeTaxPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="PriceAfterTax"/> entity property value.
		/// </summary>
		public decimal PriceAfterTax
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (decimal)GetValue(PriceAfterTaxPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(PriceAfterTaxPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DiscountAmount"/> entity property value.
		/// </summary>
		public decimal DiscountAmount
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (decimal)GetValue(DiscountAmountPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(DiscountAmountPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Taxable"/> entity property value.
		/// </summary>
		public bool Taxable
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (bool)GetValue(TaxablePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(TaxablePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="TaxPercentage"/> entity property value.
		/// </summary>
		public double TaxPercentage
		{
			// TaxPercentage is a non-nullable double, so it reads as 0 when never set. It is
			// stored independently of Taxable and TaxAmount.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (double)GetValue(TaxPercentagePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(TaxPercentagePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="TaxAmount"/> entity property value.
		/// </summary>
		public decimal TaxAmount
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (decimal)GetValue(TaxAmountPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(TaxAmountPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="RequireShipping"/> entity property value.
		/// </summary>
		public bool RequireShipping
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (bool)GetValue(RequireShippingPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(RequireShippingPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="GiftCard"/> entity property value.
		/// </summary>
		public bool GiftCard
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (bool)GetValue(GiftCardPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(GiftCardPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="FulfillmentService"/> entity property value.
		/// </summary>
		[MaxLength(255)]
		public string FulfillmentService
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(FulfillmentServicePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(FulfillmentServicePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="FulfillmentStatus"/> entity property value.
		/// </summary>
		[MaxLength(20)]
		public string FulfillmentStatus
		{
			// FulfillmentStatus is limited to 20 characters, much shorter than the other text
			// fields.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(FulfillmentStatusPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(FulfillmentStatusPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Weight"/> entity property value.
		/// </summary>
		public System.Nullable<double> Weight
		{
			// Weight is nullable, so an unknown weight is kept as null rather than 0.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (double?)GetValue(WeightPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(WeightPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="MetaFields"/> entity property value.
		/// </summary>
		public string MetaFields
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(MetaFieldsPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(MetaFieldsPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="CreatedBy"/> entity property value.
		/// </summary>
		[MaxLength(255)]
		public string CreatedBy
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(CreatedByPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(CreatedByPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="CreatedDate"/> entity property value.
		/// </summary>
		[DateTimeSerializationAttribute(DateTimeKind.Utc)]
		public System.DateTime CreatedDate
		{
			// CreatedDate is serialized as UTC, so it should be assigned in UTC to avoid a shift
			// on round trip. ModifiedDate and SyncTime follow the same rule.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(CreatedDatePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ModifiedBy"/> entity property value.
		/// </summary>
		[MaxLength(255)]
		public string ModifiedBy
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(ModifiedByPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(ModifiedByPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ModifiedDate"/> entity property value.
		/// </summary>
		[DateTimeSerializationAttribute(DateTimeKind.Utc)]
		public System.DateTime ModifiedDate
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(ModifiedDatePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="SyncTime"/> entity property value.
		/// </summary>
		[DateTimeSerializationAttribute(DateTimeKind.Utc)]
		public System.Nullable<System.DateTime> SyncTime
		{
			// SyncTime is nullable and is the registered synchronization property.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (System.DateTime?)GetValue(SyncTimePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(SyncTimePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="IsDeleted"/> entity property value.
		/// </summary>
		public bool IsDeleted
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(IsDeletedPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Timestamp"/> entity property value.
		/// </summary>
		[MaxLength(8)]
		public byte[] Timestamp
		{
			// Timestamp is an opaque byte array of at most 8 bytes. It is registered as
			// non-nullable.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (byte[])GetValue(TimestampPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(TimestampPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Notes"/> entity property value.
		/// </summary>
		public string Notes
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(NotesPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(NotesPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DiscountPercentage"/> entity property value.
		/// </summary>
		public System.Nullable<double> DiscountPercentage
		{
			// DiscountPercentage is nullable, unlike the decimal DiscountAmount,
			// DiscountOrderAmount and TotalDiscountAmount, which are always present.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (double?)GetValue(DiscountPercentagePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(DiscountPercentagePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Refundable"/> entity property value.
		/// </summary>
		public bool Refundable
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (bool)GetValue(RefundablePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(RefundablePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="DiscountOrderAmount"/> entity property value.
		/// </summary>
		public decimal DiscountOrderAmount
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (decimal)GetValue(DiscountOrderAmountPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(DiscountOrderAmountPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="TotalDiscountAmount"/> entity property value.
		/// </summary>
		public decimal TotalDiscountAmount
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (decimal)GetValue(TotalDiscountAmountPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(TotalDiscountAmountPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="BasePrice"/> entity property value.
		/// </summary>
		public System.Nullable<decimal> BasePrice
		{
			// BasePrice is the only nullable price field, so code reading it must handle null.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (decimal?)GetValue(BasePricePropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(BasePricePropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="ParentOrderDetailId"/> entity property value.
		/// </summary>
		[ForeignKey(typeof(OrderDetail), nameof(OrderDetail.OrderDetailId), "OrderDetail1", Name = "FK__OrderDeta__Paren__6F9F86DC")]
		public System.Nullable<System.Guid> ParentOrderDetailId
		{
			// ParentOrderDetailId is a nullable reference to another line's OrderDetailId on this
			// same type. Null marks a top-level line; a value ties this line under a parent line
			// in the same table.
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (System.Guid?)GetValue(ParentOrderDetailIdPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(ParentOrderDetailIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Properties"/> entity property value.
		/// </summary>
		public string Properties
		{
			[System.Diagnostics.DebuggerStepThrough]
		    get { return (string)GetValue(PropertiesPropertyMetadata); }
			[System.Diagnostics.DebuggerStepThrough]
		    set { SetValue(PropertiesPropertyMetadata, value); }
		}


		#endregion Entity Properties

	}
}
