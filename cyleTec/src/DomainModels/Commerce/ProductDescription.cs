/*
 * Defines a stored product-description entity whose values live in the EntityBase value store
 * rather than in fields. Each public property reads and writes through GetValue/SetValue, keyed by
 * a static EntityProperty that is registered with EntityMetadata as the class loads. Two foreign
 * keys tie a description to a required ProductHeader and an optional Product, and each key is
 * paired by name with a navigation property of the same target type. C# runs static field
 * initializers before the static constructor body, so every property is registered before
 * _Initialize sets up relations. _Initialize then marks SyncTime and IsDeleted as the
 * synchronization and logical-delete properties.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.QueryModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductDescription : EntityBase
    {
		#region Primitive properties
		
		/// <summary>
		/// Registration happens once per type, in this static initializer. The string given here is
		/// the name that other registrations in this class refer to, so it must stay equal to the
		/// property name. The third constructor argument is true only on this key property, which
		/// matches the PrimaryKey attribute below.
		/// </summary>
		public static readonly EntityProperty
			ProductDescriptionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.Guid>("ProductDescriptionId", false, true, false));
		[PrimaryKey]
		public System.Guid ProductDescriptionId
		{
			// The store returns an object that is unboxed to Guid, so it must hold a boxed Guid
			// for this property when it is read.
			get { return (System.Guid)GetValue(ProductDescriptionIdPropertyMetadata); }
			set { SetValue(ProductDescriptionIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// This key is a non-nullable Guid, so every description carries a header key. The trailing
		/// ProductHeader string and the third ForeignKey argument both name the navigation property
		/// registered further down, and both must stay equal to it.
		/// </summary>
		public static readonly EntityProperty
			ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.Guid>("ProductHeaderId", false, false, false, "ProductHeader"));
		[ForeignKey(typeof(ProductHeader), "ProductHeaderId", "ProductHeader", Name="FK_ProductDescriptions_ProductHeaders")]
		public System.Guid ProductHeaderId
		{
			get { return (System.Guid)GetValue(ProductHeaderIdPropertyMetadata); }
			set { SetValue(ProductHeaderIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// The key is typed Guid? and has the first flag set, the same pairing the other
		/// nullable-typed properties use, so a description may have no Product. Its navigation
		/// property is Product, registered below.
		/// </summary>
		public static readonly EntityProperty
			ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.Guid?>("ProductId", true, false, false, "Product"));
		[ForeignKey(typeof(Product), "ProductId", "Product", Name="FK_ProductDescriptions_Products")]
		public System.Guid? ProductId
		{
			get { return (System.Guid?)GetValue(ProductIdPropertyMetadata); }
			set { SetValue(ProductIdPropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.String>("Name", false, false, false));
		/// <summary>
		/// Name is capped at 500 characters and Type at 20, and both caps are declared by attribute
		/// rather than checked in the setter.
		/// </summary>
		[MaxLength(500)]
		public System.String Name
		{
			get { return (System.String)GetValue(NamePropertyMetadata); }
			set { SetValue(NamePropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.String>("Type", true, false, false));
		[MaxLength(20)]
		public System.String Type
		{
			get { return (System.String)GetValue(TypePropertyMetadata); }
			set { SetValue(TypePropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.String>("Description", true, false, false));
		
		/// <summary>
		/// Unlike the other string properties, this one carries no MaxLength attribute, so no
		/// length cap is declared for it here.
		/// </summary>
		public System.String Description
		{
			get { return (System.String)GetValue(DescriptionPropertyMetadata); }
			set { SetValue(DescriptionPropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			UrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.String>("Url", true, false, false));
		[MaxLength(255)]
		public System.String Url
		{
			get { return (System.String)GetValue(UrlPropertyMetadata); }
			set { SetValue(UrlPropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			PositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.Int32>("Position", false, false, false));
		
		public System.Int32 Position
		{
			get { return (System.Int32)GetValue(PositionPropertyMetadata); }
			set { SetValue(PositionPropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.String>("CreatedBy", false, false, false));
		[MaxLength(255)]
		public System.String CreatedBy
		{
			get { return (System.String)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.DateTime>("CreatedDate", false, false, false));
		
		public System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.String>("ModifiedBy", false, false, false));
		[MaxLength(255)]
		public System.String ModifiedBy
		{
			get { return (System.String)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.DateTime>("ModifiedDate", false, false, false));
		/// <summary>
		/// ModifiedDate and SyncTime carry UTC serialization, while CreatedDate and
		/// ExternalSyncTime do not.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
		
		/// <summary>
		/// _Initialize registers SyncTime for synchronization by its literal name, so renaming this
		/// property or its registered string means changing that call too.
		/// </summary>
		public static readonly EntityProperty
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.DateTime?>("SyncTime", true, false, false));
		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime? SyncTime
		{
			get { return (System.DateTime?)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.DateTime?>("ExternalSyncTime", true, false, false));
		
		public System.DateTime? ExternalSyncTime
		{
			get { return (System.DateTime?)GetValue(ExternalSyncTimePropertyMetadata); }
			set { SetValue(ExternalSyncTimePropertyMetadata, value); }
		}
		
		/// <summary>
		/// _Initialize registers IsDeleted as the logical-delete property by name, so the string
		/// there must match the one given here.
		/// </summary>
		public static readonly EntityProperty
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.Boolean>("IsDeleted", false, false, false));
		
		public System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.Byte[]>("Timestamp", false, false, false));
		/// <summary>
		/// Timestamp is a byte array, capped at eight bytes by MaxLength.
		/// </summary>
		[MaxLength(8)]
		public System.Byte[] Timestamp
		{
			get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			VisiblePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.Boolean>("Visible", false, false, false));
		
		public System.Boolean Visible
		{
			get { return (System.Boolean)GetValue(VisiblePropertyMetadata); }
			set { SetValue(VisiblePropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductDescription, System.String>("Properties", true, false, false));
		
		public System.String Properties
		{
			get { return (System.String)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}
		#endregion //Primitive properties
		
		#region Navigation properties

		/// <summary>
		/// The name ProductHeader must equal the string given to the ProductHeaderId registration
		/// and to its ForeignKey attribute, because that is how the key and this related object are
		/// paired. SingleTarget fits a description that points at one header.
		/// </summary>
		public static readonly EntityProperty
			ProductHeaderPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductDescription, ProductHeader>("ProductHeader", false, "", QueryDirection.SingleTarget));
		[NavigationProperty(NavigationPropertyType.Association)]
		public ProductHeader ProductHeader
		{
			get { return (ProductHeader)GetValue(ProductHeaderPropertyMetadata); }
			set { SetValue(ProductHeaderPropertyMetadata, value); }
		}
		/// <summary>
		/// This navigation property pairs with the nullable ProductId key through the name Product.
		/// When ProductId is null, no Product is referenced.
		/// </summary>
		public static readonly EntityProperty
			ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductDescription, Product>("Product", false, "", QueryDirection.SingleTarget));
		[NavigationProperty(NavigationPropertyType.Association)]
		public Product Product
		{
			get { return (Product)GetValue(ProductPropertyMetadata); }
			set { SetValue(ProductPropertyMetadata, value); }
		}
		#endregion //Navigation properties

		/// <summary>
		/// Runs from the static constructor after every static EntityProperty field above has been
		/// initialized. EntityRelations.Initialize is called before the two registrations, and
		/// those registrations look up properties by their string names.
		/// </summary>
		internal new static void _Initialize()
		{
			EntityRelations.Initialize();
			EntityMetadata.RegisterSynchronizationProperty(typeof(ProductDescription), "SyncTime");
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(ProductDescription), "IsDeleted");

		}

		/// <summary>
		/// The static constructor runs once, before the type is first used, and triggers
		/// _Initialize.
		/// </summary>
		static ProductDescription()
        {
			
			_Initialize();
        }
    }
}
