/*
 * Defines a stored image record attached to a product header. Each value is held in the EntityBase
 * store through GetValue/SetValue, keyed by a static EntityProperty registered with EntityMetadata
 * while the class loads. ProductHeaderId is a required Guid foreign key, paired by name with the
 * ProductHeader navigation property, so an image names exactly one header. The static constructor
 * calls _Initialize after all those registrations, and that method only initializes relations.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.QueryModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ProductHeaderImage : EntityBase
    {
		#region Primitive properties
		
		/// <summary>
		/// The third constructor argument is true only on this key, which matches the PrimaryKey
		/// attribute. The string name must equal the property name.
		/// </summary>
		public static readonly EntityProperty
			ProductHeaderImageIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.Guid>("ProductHeaderImageId", false, true, false));
		[PrimaryKey]
		public System.Guid ProductHeaderImageId
		{
			get { return (System.Guid)GetValue(ProductHeaderImageIdPropertyMetadata); }
			set { SetValue(ProductHeaderImageIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// This key is a non-nullable Guid, so every image carries a header key. The trailing
		/// ProductHeader string and the third ForeignKey argument both name the navigation property
		/// near the end of the class and must stay equal to it.
		/// </summary>
		public static readonly EntityProperty
			ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.Guid>("ProductHeaderId", false, false, false, "ProductHeader"));
		[ForeignKey(typeof(ProductHeader), "ProductHeaderId", "ProductHeader", Name="FK_ProductHeaderImages_ProductHeaders")]
		public System.Guid ProductHeaderId
		{
			get { return (System.Guid)GetValue(ProductHeaderIdPropertyMetadata); }
			set { SetValue(ProductHeaderIdPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Url is registered with the first flag false, like CreatedBy and ModifiedBy. AltText and
		/// SyncTime are the only registrations here with that flag set.
		/// </summary>
		public static readonly EntityProperty
			UrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.String>("Url", false, false, false));
		[MaxLength(255)]
		public System.String Url
		{
			get { return (System.String)GetValue(UrlPropertyMetadata); }
			set { SetValue(UrlPropertyMetadata, value); }
		}
		
		/// <summary>
		/// IsDefault is stored per image, so any limit on how many images of one header are default
		/// is left to code outside this class.
		/// </summary>
		public static readonly EntityProperty
			IsDefaultPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.Boolean>("IsDefault", false, false, false));
		
		public System.Boolean IsDefault
		{
			get { return (System.Boolean)GetValue(IsDefaultPropertyMetadata); }
			set { SetValue(IsDefaultPropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.String>("CreatedBy", false, false, false));
		[MaxLength(255)]
		public System.String CreatedBy
		{
			get { return (System.String)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.DateTime>("CreatedDate", false, false, false));
		
		public System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.String>("ModifiedBy", false, false, false));
		[MaxLength(255)]
		public System.String ModifiedBy
		{
			get { return (System.String)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
		
		/// <summary>
		/// None of the date properties in this class carry a DateTimeSerialization attribute, so no
		/// UTC kind is declared for them.
		/// </summary>
		public static readonly EntityProperty
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.DateTime>("ModifiedDate", false, false, false));
		
		public System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
		
		/// <summary>
		/// SyncTime and IsDeleted exist here, but _Initialize below registers neither of them as a
		/// synchronization or logical-delete property.
		/// </summary>
		public static readonly EntityProperty
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.DateTime?>("SyncTime", true, false, false));
		
		public System.DateTime? SyncTime
		{
			get { return (System.DateTime?)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}
		
		public static readonly EntityProperty
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.Boolean>("IsDeleted", false, false, false));
		
		public System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
		
		/// <summary>
		/// Timestamp is a byte array, capped at eight bytes by MaxLength.
		/// </summary>
		public static readonly EntityProperty
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.Byte[]>("Timestamp", false, false, false));
		[MaxLength(8)]
		public System.Byte[] Timestamp
		{
			get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}
		
		/// <summary>
		/// AltText has a 255-character cap, and its first flag is set like the one on the nullable
		/// SyncTime.
		/// </summary>
		public static readonly EntityProperty
			AltTextPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeaderImage, System.String>("AltText", true, false, false));
		[MaxLength(255)]
		public System.String AltText
		{
			get { return (System.String)GetValue(AltTextPropertyMetadata); }
			set { SetValue(AltTextPropertyMetadata, value); }
		}
		#endregion //Primitive properties
		
		#region Navigation properties

		/// <summary>
		/// This property pairs with ProductHeaderId through the name ProductHeader. SingleTarget
		/// fits an image that refers to one header.
		/// </summary>
		public static readonly EntityProperty
			ProductHeaderPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductHeaderImage, ProductHeader>("ProductHeader", false, "", QueryDirection.SingleTarget));
		[NavigationProperty(NavigationPropertyType.Association)]
		public ProductHeader ProductHeader
		{
			get { return (ProductHeader)GetValue(ProductHeaderPropertyMetadata); }
			set { SetValue(ProductHeaderPropertyMetadata, value); }
		}
		#endregion //Navigation properties

		/// <summary>
		/// Called once from the static constructor after every static field initializer has run, so
		/// all properties are registered before relations are initialized.
		/// </summary>
		internal new static void _Initialize()
		{
			EntityRelations.Initialize();

		}

		/// <summary>
		/// The static constructor runs once, before the type is first used.
		/// </summary>
		static ProductHeaderImage()
        {
			
			_Initialize();
        }
    }
}
