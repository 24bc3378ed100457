using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Validation;
using Intersoft.Fensalix.Data.Query;
using System;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// <para>Represents the ProductType entity.</para>
    /// </summary>
    public class ProductType : EntityBase
    {
        #region EntityProperty fields

        /// <summary>
        /// Provides information about the ProductTypeId property.
        /// </summary>
        public static EntityProperty ProductTypeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, Guid>("ProductTypeId", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the Name property.
        /// </summary>
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, String>("Name", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the Color property.
        /// </summary>
        public static EntityProperty ColorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, String>("Color", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the CreatedBy property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, String>("CreatedBy", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the CreatedDate property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the ModifiedBy property.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the ModifiedDate property.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the SyncTime property.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the IsDeleted property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the Timestamp property.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductType, Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the Products property.
        /// </summary>
        public static EntityProperty ProductsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ProductType, RelatedList<Product>>("Products", false, "", QueryDirection.Detail));

        /// <summary>
        /// Provides information about the CommissionItems property.
        /// </summary>
        public static EntityProperty CommissionItemsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ProductType, RelatedList<CommissionItem>>("CommissionItems", false, "", QueryDirection.Detail));

        #endregion

/// <summary>
/// The base constructor runs the instance Initialize override, which creates the related lists.
/// </summary>
public ProductType() : base()
{
}

static ProductType()
{
// Registration happens once per type, ahead of any ProductType use.
_Initialize();
} 

/// <summary>
/// Relations are initialized before this type registers its sync and logical delete properties, so
/// those properties can be resolved against the registered metadata.
/// </summary>
internal static void _Initialize()
{EntityRelations.Initialize();

            // SyncTime is the marker the synchronization layer uses for this entity. It is
            // nullable because a row that has never synchronized has no value.
            EntityMetadata.RegisterSynchronizationProperty(typeof(ProductType), "SyncTime");
            // Deletion is logical. The row remains with IsDeleted set, so the change can propagate
            // during sync and its related products and commission items are not orphaned.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(ProductType), "IsDeleted");
}

protected override void Initialize()
{
            // The base initialization runs first so the entity state exists before the lists are
            // bound to this instance.
            base.Initialize();

            // Both lists are created here, so Products and CommissionItems are never null on a new
            // instance. Each list is tied to this owner and its metadata so its items relate back
            // to this ProductType.
            Products = new RelatedList<Product>(this, ProductsPropertyMetadata);
            CommissionItems = new RelatedList<CommissionItem>(this, CommissionItemsPropertyMetadata);
}

        /// <summary>
        /// Gets or sets the ProductTypeId value.
        /// </summary>
        [PrimaryKey()]
        public Guid ProductTypeId
        {
            // ProductTypeId is the single key that Product and CommissionItem rows refer to
            // through the detail lists.
            get { return (Guid)GetValue(ProductTypeIdPropertyMetadata); }
            set { SetValue(ProductTypeIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Name value.
        /// </summary>
        [MaxLength(255)]
        public String Name
        {
            get { return (String)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Color value.
        /// </summary>
        [MaxLength(16)]
        public String Color
        {
            // Color is nullable and limited to 16 characters, so a category can exist with no
            // display color.
            get { return (String)GetValue(ColorPropertyMetadata); }
            set { SetValue(ColorPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the CreatedBy value.
        /// </summary>
        [MaxLength(255)]
        public String CreatedBy
        {
            get { return (String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the CreatedDate value.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the ModifiedBy value.
        /// </summary>
        [MaxLength(255)]
        public String ModifiedBy
        {
            get { return (String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the ModifiedDate value.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the SyncTime value.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the IsDeleted value.
        /// </summary>
        public Boolean IsDeleted
        {
            get { return (Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Timestamp value.
        /// </summary>
        [MaxLength(8)]
        public Byte[] Timestamp
        {
            get { return (Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets the related Product list.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Detail)]
        public RelatedList<Product> Products
        {
            // The detail lists have setters, but replacing a list drops the binding that
            // Initialize created unless the new list is built with this owner and the matching
            // metadata.
            get { return (RelatedList<Product>)GetValue(ProductsPropertyMetadata); }
            set { SetValue(ProductsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets the related CommissionItem list.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Detail)]
        public RelatedList<CommissionItem> CommissionItems
        {
            get { return (RelatedList<CommissionItem>)GetValue(CommissionItemsPropertyMetadata); }
            set { SetValue(CommissionItemsPropertyMetadata, value); }
        }

    }
}
