#pragma warning disable 1591

namespace cyleTec.DomainModels.Commerce
{
	
	/// <summary>
	/// The class holds no instance fields, so its whole state is the set of values stored in the
	/// base class under the metadata objects declared below. The property attributes add
	/// primary-key, foreign-key, length and UTC hints beside those registrations.
	/// </summary>
	public class VoidOrderDetailData : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		#region - Constructors -
		
		/// <summary>
		/// Sets nothing itself. Creating an instance first triggers the static constructor, so
		/// every property descriptor is registered before any getter or setter can run.
		/// </summary>
		public VoidOrderDetailData()
		{
		}
		
		/// <summary>
		/// An explicit static constructor runs once, before the first instance is created or any
		/// static member is touched. Reading a field such as OrderIdPropertyMetadata from outside
		/// also triggers it. It always runs after all the static field initializers above have
		/// finished.
		/// </summary>
		static VoidOrderDetailData()
		{
			// Runs after the metadata fields exist, so the name-based registrations in _Initialize
			// refer to properties that are already registered.
			_Initialize();
		}
		#endregion - Constructors -
		
		#region - Methods -
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VoidOrderDetailData" /> class. This API supports the Fensalix Framework and is not intended to be used directly from your code.
		/// </summary>
		protected override void Initialize()
		{
			// Only forwards to the base, so instance setup for this entity is exactly what
			// EntityBase does.
			base.Initialize();
		}
		
		/// <summary>
		/// Being internal, it can be reached from elsewhere in the assembly as well as from the
		/// static constructor. The static constructor is the path that guarantees it runs before
		/// first use.
		/// </summary>
		internal static void _Initialize()
		{
			// Called ahead of the two name-based registrations below, so anything it sets up is in
			// place when they run.
			EntityRelations.Initialize();
			// The property is named by a string, which the compiler does not check against the
			// SyncTime property or its registered name. Renaming SyncTime means changing both the
			// registration and this literal together.
			global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterSynchronizationProperty(typeof(VoidOrderDetailData), "SyncTime");
			// Also name-based, like the line above: "IsDeleted" must match both the registration
			// and the bool property of that name, or the logical-delete marking points at nothing.
			global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterLogicalDeleteProperty(typeof(VoidOrderDetailData), "IsDeleted");
		}
		#endregion - Methods -

		#region - Property Metadata
		/// <summary>
		/// Identifies the <see cref="OrderDetailId" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderDetailIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.Guid>("OrderDetailId", false, true, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="OrderId" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.Guid>("OrderId", false, false, false, "Order", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="ProductId" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.Guid>("ProductId", false, false, false, "Product", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="ProductName" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("ProductName", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="ProductGenericName" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductGenericNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("ProductGenericName", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="ProductVariantId" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductVariantIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.Nullable<global::System.Guid>>("ProductVariantId", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="ProductVariantName" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductVariantNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("ProductVariantName", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="ProductModifierId" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductModifierIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.Nullable<global::System.Guid>>("ProductModifierId", true, false, false, "Modifier", "ModifierId", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="ProductModifierName" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductModifierNamePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("ProductModifierName", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="Vendor" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty VendorPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("Vendor", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="SKU" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty SKUPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("SKU", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="Quantity" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty QuantityPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, int>("Quantity", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="PriceBeforeTax" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty PriceBeforeTaxPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, decimal>("PriceBeforeTax", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="PriceAfterTax" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty PriceAfterTaxPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, decimal>("PriceAfterTax", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="DiscountAmount" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty DiscountAmountPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, decimal>("DiscountAmount", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="Taxable" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TaxablePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, bool>("Taxable", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="TaxPercentage" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TaxPercentagePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, double>("TaxPercentage", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="TaxAmount" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TaxAmountPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, decimal>("TaxAmount", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="RequireShipping" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty RequireShippingPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, bool>("RequireShipping", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="GiftCard" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty GiftCardPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, bool>("GiftCard", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="FulfillmentService" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty FulfillmentServicePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("FulfillmentService", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="FulfillmentStatus" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty FulfillmentStatusPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("FulfillmentStatus", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="PrevFulfillmentStatus" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty PrevFulfillmentStatusPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("PrevFulfillmentStatus", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="Weight" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty WeightPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.Nullable<double>>("Weight", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="MetaFields" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty MetaFieldsPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("MetaFields", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="CreatedBy" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("CreatedBy", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="CreatedDate" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="ModifiedBy" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="ModifiedDate" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="SyncTime" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.Nullable<global::System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="IsDeleted" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="Timestamp" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="Notes" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty NotesPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("Notes", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="DiscountPercentage" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty DiscountPercentagePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.Nullable<double>>("DiscountPercentage", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="Refundable" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty RefundablePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, bool>("Refundable", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="DiscountOrderAmount" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty DiscountOrderAmountPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, decimal>("DiscountOrderAmount", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="TotalDiscountAmount" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TotalDiscountAmountPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, decimal>("TotalDiscountAmount", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="BasePrice" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty BasePricePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.Nullable<decimal>>("BasePrice", true, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="ParentOrderDetailId" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ParentOrderDetailIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, global::System.Nullable<global::System.Guid>>("ParentOrderDetailId", true, false, false, "OrderDetail1", "OrderDetailId", null, true, false, false));

		/// <summary>
		/// Identifies the <see cref="Properties" /> entity property.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<VoidOrderDetailData, string>("Properties", true, false, false, "", "", null, true, false, false));
		#endregion - Property Metadata

		#region - Properties -
		
		/// <summary>
		/// This is the only registration whose second flag is true. Every other registration passes
		/// false in that position, which matches this being the one property marked as the primary
		/// key.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public global::System.Guid OrderDetailId
		{
			// The cast through object always compiles, whatever GetValue's declared return type.
			// For a value type it is an unbox: a boxed Guid comes back as that Guid, but a null
			// stored value would throw here, because Guid cannot hold null.
			get { return (global::System.Guid)(object)GetValue(OrderDetailIdPropertyMetadata); }
			// The setter boxes the value into the store under the same metadata object the getter
			// reads. Pairing a getter and setter with different metadata fields would make writes
			// invisible to reads.
			set { SetValue(OrderDetailIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// The attribute's navigation name, Order, is also the fifth string in
		/// OrderIdPropertyMetadata. The sixth string there is left empty because the target key in
		/// Order is also called OrderId. The ForeignKey attribute and the registration must be kept
		/// in step.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.Order), "OrderId", "Order", Name="FK_OrderDetails_Orders")]
		public global::System.Guid OrderId
		{
			// Non-nullable, like OrderDetailId, and registered with its first flag false. Every
			// line of a voided order therefore carries an order key.
			get { return (global::System.Guid)(object)GetValue(OrderIdPropertyMetadata); }
			set { SetValue(OrderIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Foreign key to Product on ProductId. As with OrderId, the registration repeats the
		/// navigation name "Product" and leaves the target key name empty because the names
		/// coincide.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.Product), "ProductId", "Product", Name="FK_OrderDetails_Products")]
		public global::System.Nullable<global::System.Guid> ProductId
		{
			// A stored Guid is read back as a Guid? with HasValue true, and a missing value reads
			// as null. The property is typed Guid? while its metadata is
			// registered as a plain Guid, so the stored type and the exposed type differ. A caller
			// testing for null will not see null from a stored Guid.
			get { return (global::System.Nullable<global::System.Guid>)(object)GetValue(ProductIdPropertyMetadata); }
			set { SetValue(ProductIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Registered with its first flag false and no MaxLength attribute. It differs from
		/// ProductGenericName, which is capped at 255.
		/// </summary>
		public string ProductName
		{
			get { return (string)(object)GetValue(ProductNamePropertyMetadata); }
			set { SetValue(ProductNamePropertyMetadata, value); }
		}
		
		/// <summary>
		/// The 255 limit here is carried only by this attribute. The registration itself passes no
		/// length.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string ProductGenericName
		{
			get { return (string)(object)GetValue(ProductGenericNamePropertyMetadata); }
			set { SetValue(ProductGenericNamePropertyMetadata, value); }
		}
		
		/// <summary>
		/// Nullable, but unlike ProductModifierId it has no ForeignKey attribute, and its
		/// registration passes empty relation strings. So no relation is declared for it in this
		/// class.
		/// </summary>
		public global::System.Nullable<global::System.Guid> ProductVariantId
		{
			// A stored null unboxes to a Guid? without a value instead of throwing, which is why
			// nullable properties can be read safely when no value has been stored.
			get { return (global::System.Nullable<global::System.Guid>)(object)GetValue(ProductVariantIdPropertyMetadata); }
			set { SetValue(ProductVariantIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// A limit of 500 is the largest string length set in this class. The other limits are 255,
		/// 20 and, for the byte array, 8.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(500)]
		public string ProductVariantName
		{
			get { return (string)(object)GetValue(ProductVariantNamePropertyMetadata); }
			set { SetValue(ProductVariantNamePropertyMetadata, value); }
		}
		
		/// <summary>
		/// Points at Modifier's ModifierId key, whose name differs from this property's name. This
		/// is one of only two registrations that fill in the sixth string ("ModifierId");
		/// ParentOrderDetailId is the other.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.Modifier), "ModifierId", "Modifier", Name="FK_OrderDetails_Modifiers")]
		public global::System.Nullable<global::System.Guid> ProductModifierId
		{
			get { return (global::System.Nullable<global::System.Guid>)(object)GetValue(ProductModifierIdPropertyMetadata); }
			set { SetValue(ProductModifierIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Capped at 255 and registered with its first flag true, the same as the other optional
		/// name fields next to it.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string ProductModifierName
		{
			get { return (string)(object)GetValue(ProductModifierNamePropertyMetadata); }
			set { SetValue(ProductModifierNamePropertyMetadata, value); }
		}
		
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string Vendor
		{
			get { return (string)(object)GetValue(VendorPropertyMetadata); }
			set { SetValue(VendorPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Registered with its first flag false, like ProductName, CreatedBy and ModifiedBy. Among
		/// the 255-capped strings these four are the ones with that flag off.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string SKU
		{
			get { return (string)(object)GetValue(SKUPropertyMetadata); }
			set { SetValue(SKUPropertyMetadata, value); }
		}
		
		/// <summary>
		/// An int unboxed from the store. A boxed 3 reads back as 3, but a null stored value would
		/// throw in the cast, the same as for the other non-nullable value types here.
		/// </summary>
		public int Quantity
		{
			get { return (int)(object)GetValue(QuantityPropertyMetadata); }
			set { SetValue(QuantityPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Each price and amount field is stored on its own. No accessor in this class derives one
		/// from another, so setting PriceBeforeTax leaves PriceAfterTax, TaxAmount and the discount
		/// fields as they were.
		/// </summary>
		public decimal PriceBeforeTax
		{
			get { return (decimal)(object)GetValue(PriceBeforeTaxPropertyMetadata); }
			set { SetValue(PriceBeforeTaxPropertyMetadata, value); }
		}
		
		public decimal PriceAfterTax
		{
			get { return (decimal)(object)GetValue(PriceAfterTaxPropertyMetadata); }
			set { SetValue(PriceAfterTaxPropertyMetadata, value); }
		}
		
		/// <summary>
		/// The line-level discount kept alongside DiscountOrderAmount and TotalDiscountAmount
		/// further down. Nothing here adds those fields together or checks that they agree.
		/// </summary>
		public decimal DiscountAmount
		{
			get { return (decimal)(object)GetValue(DiscountAmountPropertyMetadata); }
			set { SetValue(DiscountAmountPropertyMetadata, value); }
		}
		
		public bool Taxable
		{
			get { return (bool)(object)GetValue(TaxablePropertyMetadata); }
			set { SetValue(TaxablePropertyMetadata, value); }
		}
		
		/// <summary>
		/// Held as double while the money fields are decimal. C# has no implicit conversion between
		/// the two, so any arithmetic combining TaxPercentage with PriceBeforeTax or TaxAmount
		/// needs an explicit cast.
		/// </summary>
		public double TaxPercentage
		{
			get { return (double)(object)GetValue(TaxPercentagePropertyMetadata); }
			set { SetValue(TaxPercentagePropertyMetadata, value); }
		}
		
		/// <summary>
		/// Stored, not computed. Changing TaxPercentage or Taxable does not update it.
		/// </summary>
		public decimal TaxAmount
		{
			get { return (decimal)(object)GetValue(TaxAmountPropertyMetadata); }
			set { SetValue(TaxAmountPropertyMetadata, value); }
		}
		
		/// <summary>
		/// A plain bool flag, unboxed like the other value types. It is independent of GiftCard and
		/// of the fulfillment fields.
		/// </summary>
		public bool RequireShipping
		{
			get { return (bool)(object)GetValue(RequireShippingPropertyMetadata); }
			set { SetValue(RequireShippingPropertyMetadata, value); }
		}
		
		public bool GiftCard
		{
			get { return (bool)(object)GetValue(GiftCardPropertyMetadata); }
			set { SetValue(GiftCardPropertyMetadata, value); }
		}
		
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string FulfillmentService
		{
			get { return (string)(object)GetValue(FulfillmentServicePropertyMetadata); }
			set { SetValue(FulfillmentServicePropertyMetadata, value); }
		}
		
		/// <summary>
		/// Shares the 20-character limit with PrevFulfillmentStatus, so a value copied from one
		/// into the other always fits.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(20)]
		public string FulfillmentStatus
		{
			get { return (string)(object)GetValue(FulfillmentStatusPropertyMetadata); }
			set { SetValue(FulfillmentStatusPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Nullable double, so a line without a weight reads as null rather than 0.
		/// </summary>
		public global::System.Nullable<double> Weight
		{
			get { return (global::System.Nullable<double>)(object)GetValue(WeightPropertyMetadata); }
			set { SetValue(WeightPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Optional string with no MaxLength attribute, like Notes and Properties. Any limit on its
		/// length is not set in this class.
		/// </summary>
		public string MetaFields
		{
			get { return (string)(object)GetValue(MetaFieldsPropertyMetadata); }
			set { SetValue(MetaFieldsPropertyMetadata, value); }
		}
		
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string CreatedBy
		{
			get { return (string)(object)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
		
		/// <summary>
		/// The attribute marks the value for UTC serialization. The DateTime itself is stored and
		/// returned as given, because the accessors do no conversion.
		/// </summary>
		[global::Intersoft.Fensalix.DateTimeSerialization(global::System.DateTimeKind.Utc)]
		public global::System.DateTime CreatedDate
		{
			get { return (global::System.DateTime)(object)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string ModifiedBy
		{
			get { return (string)(object)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Same UTC serialization hint as CreatedDate. It is also non-nullable, so it always reads
		/// back as a DateTime value.
		/// </summary>
		[global::Intersoft.Fensalix.DateTimeSerialization(global::System.DateTimeKind.Utc)]
		public global::System.DateTime ModifiedDate
		{
			get { return (global::System.DateTime)(object)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
		
		/// <summary>
		/// This is the property marked by name in _Initialize as the synchronization property. It
		/// is nullable, so a record that has never been synchronized can read as null.
		/// </summary>
		[global::Intersoft.Fensalix.DateTimeSerialization(global::System.DateTimeKind.Utc)]
		public global::System.Nullable<global::System.DateTime> SyncTime
		{
			get { return (global::System.Nullable<global::System.DateTime>)(object)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}
		
		/// <summary>
		/// This is the property marked by name in _Initialize as the logical-delete flag. It is a
		/// non-nullable bool stored like any other field, and setting it does not remove the
		/// entity.
		/// </summary>
		public bool IsDeleted
		{
			get { return (bool)(object)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
		
		/// <summary>
		/// A reference-typed byte array capped at 8 by the attribute. It is registered with its
		/// first flag false, and it has no serialization attribute.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
		public byte[] Timestamp
		{
			get { return (byte[])(object)GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}
		
		public string Notes
		{
			get { return (string)(object)GetValue(NotesPropertyMetadata); }
			set { SetValue(NotesPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Nullable double, unlike the non-nullable TaxPercentage. When no discount percentage is
		/// present it reads as null rather than 0.
		/// </summary>
		public global::System.Nullable<double> DiscountPercentage
		{
			get { return (global::System.Nullable<double>)(object)GetValue(DiscountPercentagePropertyMetadata); }
			set { SetValue(DiscountPercentagePropertyMetadata, value); }
		}
		
		public bool Refundable
		{
			get { return (bool)(object)GetValue(RefundablePropertyMetadata); }
			set { SetValue(RefundablePropertyMetadata, value); }
		}
		
		/// <summary>
		/// Kept separately from DiscountAmount. TotalDiscountAmount is also stored separately, and
		/// no code here sums them.
		/// </summary>
		public decimal DiscountOrderAmount
		{
			get { return (decimal)(object)GetValue(DiscountOrderAmountPropertyMetadata); }
			set { SetValue(DiscountOrderAmountPropertyMetadata, value); }
		}
		
		public decimal TotalDiscountAmount
		{
			get { return (decimal)(object)GetValue(TotalDiscountAmountPropertyMetadata); }
			set { SetValue(TotalDiscountAmountPropertyMetadata, value); }
		}
		
		/// <summary>
		/// The only nullable money field. All the other decimal properties are non-nullable and
		/// would throw on a stored null.
		/// </summary>
		public global::System.Nullable<decimal> BasePrice
		{
			get { return (global::System.Nullable<decimal>)(object)GetValue(BasePricePropertyMetadata); }
			set { SetValue(BasePricePropertyMetadata, value); }
		}
		
		/// <summary>
		/// The foreign key targets the OrderDetail type's OrderDetailId rather than this class. The
		/// registration repeats that as the navigation name "OrderDetail1" and the key name
		/// "OrderDetailId", the second registration with the sixth string filled.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.OrderDetail), "OrderDetailId", "OrderDetail1", Name="FK__OrderDeta__Paren__6F9F86DC")]
		public global::System.Nullable<global::System.Guid> ParentOrderDetailId
		{
			get { return (global::System.Nullable<global::System.Guid>)(object)GetValue(ParentOrderDetailIdPropertyMetadata); }
			set { SetValue(ParentOrderDetailIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Optional string with no length attribute, registered with its first flag true.
		/// </summary>
		public string Properties
		{
			get { return (string)(object)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Declared last among the properties, but its metadata is registered between
		/// FulfillmentStatus and Weight. Registration order follows the metadata block, not the
		/// order of these accessors.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(20)]
		public string PrevFulfillmentStatus
		{
			// Read and written independently of FulfillmentStatus. Nothing here copies the current
			// status into this field when the status changes.
			get { return (string)(object)GetValue(PrevFulfillmentStatusPropertyMetadata); }
			set { SetValue(PrevFulfillmentStatusPropertyMetadata, value); }
		}
		#endregion - Properties -
	}
}
