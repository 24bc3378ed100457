using System;
using Intersoft.Fensalix;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Finance;
using cyleTec.DomainModels.Operational;
namespace cyleTec.DomainModels.Commerce
{
    ///<summary>
    ///Class that represents the ProductHeader
    ///</summary>
    public  class ProductHeader : EntityBase
    {
        #region Class Members
        /// <summary>
        /// This is the cached typed view of the Properties JSON. Null means the JSON has not been
        /// parsed since the last change to Properties.
        /// </summary>
        private ProductHeaderPropertyModel _propertiesModel;
        #endregion
        
        #region Property Metadata
        /// <summary>
        /// Metadata for the <see cref="ProductHeaderId"/> property.
        /// </summary>
        public static readonly EntityProperty ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Guid>("ProductHeaderId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="Name"/> property.
        /// </summary>
        public static readonly EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.String>("Name", false, false, false, "", "", (System.String)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="Description"/> property.
        /// </summary>
        public static readonly EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.String>("Description", true, false, false, "", "", (System.String)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="OutletId"/> property.
        /// </summary>
        public static readonly EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Nullable<System.Guid>>("OutletId", true, false, false, "Outlet", "", (System.Nullable<System.Guid>)null, true, false, false));
        /// <summary>
        ///  Metadata for the <see cref="VendorId"/> property.
        /// </summary>
        public static readonly EntityProperty VendorIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Nullable<System.Guid>>("VendorId", true, false, false, "Vendor", "", (System.Nullable<System.Guid>)null, true, false, false));        
        /// <summary>
        /// Metadata for the <see cref="Type"/> property.
        /// </summary>
        public static readonly EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.String>("Type", true, false, false, "", "", (System.String)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="VisibleOnline"/> property.
        /// </summary>
        public static readonly EntityProperty VisibleOnlinePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Nullable<System.Boolean>>("VisibleOnline", true, false, false, "", "", (System.Nullable<System.Boolean>)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="VisiblePos"/> property.
        /// </summary>
        public static readonly EntityProperty VisiblePosPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Nullable<System.Boolean>>("VisiblePos", true, false, false, "", "", (System.Nullable<System.Boolean>)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="CreatedBy"/> property.
        /// </summary>
        public static readonly EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.String>("CreatedBy", false, false, false, "", "", (System.String)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="CreatedDate"/> property.
        /// </summary>
        public static readonly EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="ModifiedBy"/> property.
        /// </summary>
        public static readonly EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.String>("ModifiedBy", false, false, false, "", "", (System.String)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="ModifiedDate"/> property.
        /// </summary>
        public static readonly EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="SyncTime"/> property.
        /// </summary>
        public static readonly EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", (System.Nullable<System.DateTime>)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="ExternalSyncTime"/> property.
        /// </summary>
        public static readonly EntityProperty ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Nullable<System.DateTime>>("ExternalSyncTime", true, false, false, "", "", (System.Nullable<System.DateTime>)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="IsDeleted"/> property.
        /// </summary>
        public static readonly EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="Timestamp"/> property.
        /// </summary>
        public static readonly EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Byte[]>("Timestamp", false, false, false, "", "", (System.Byte[])null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="Properties"/> property.
        /// </summary>
        public static readonly EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.String>("Properties", true, false, false, "", "", (System.String)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="ListingType"/> property.
        /// </summary>
        public static readonly EntityProperty ListingTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.String>("ListingType", true, false, false, "", "", (System.String)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="ChannelId"/> property.
        /// </summary>
        public static readonly EntityProperty ChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.String>("ChannelId", true, false, false, "", "", (System.String)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="ChannelProperties"/> property.
        /// </summary>
        public static readonly EntityProperty ChannelPropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.String>("ChannelProperties", true, false, false, "", "", (System.String)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="LastPublishDate"/> property.
        /// </summary>
        public static readonly EntityProperty LastPublishDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Nullable<System.DateTime>>("LastPublishDate", true, false, false, "", "", (System.Nullable<System.DateTime>)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="StoreSalesChannelId"/> property.
        /// </summary>
        public static readonly EntityProperty StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductHeader, System.Nullable<System.Guid>>("StoreSalesChannelId", true, false, false, "", "", (System.Nullable<System.Guid>)null, true, false, false));
        /// <summary>
        /// Metadata for the <see cref="Outlet"/> property.
        /// </summary>
        public static readonly EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductHeader, Outlet>("Outlet", false, "", QueryDirection.Read));
        /// <summary>
        /// Metadata for the <see cref="ProductHeaderImages"/> property.
        /// </summary>
        public static readonly EntityProperty ProductHeaderImagesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ProductHeader, RelatedList<ProductHeaderImage>>("ProductHeaderImages", false, "", QueryDirection.ReadWrite));
        /// <summary>
        /// Metadata for the <see cref="Vendor"/> property.
        /// </summary>
        public static readonly EntityProperty VendorPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductHeader, Vendor>("Vendor", false, "", QueryDirection.Read));
        /// <summary>
        /// Metadata for the <see cref="CompactProducts"/> property.
        /// </summary>
        public static readonly EntityProperty CompactProductsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ProductHeader, RelatedList<CompactProduct>>("CompactProducts", false, "", QueryDirection.ReadWrite));
        /// <summary>
        /// Metadata for the <see cref="Products"/> property.
        /// </summary>
        public static readonly EntityProperty ProductsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ProductHeader, RelatedList<Product>>("Products", false, "", QueryDirection.ReadWrite));        
        /// <summary>
        /// Metadata for the <see cref="ProductTags"/> property.
        /// </summary>
        public static readonly EntityProperty ProductTagsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ProductHeader, RelatedList<ProductTag>>("ProductTags", false, "", QueryDirection.ReadWrite));  
        /// <summary>
        /// Metadata for the <see cref="ProductDescriptions"/> property.
        /// </summary>
        public static readonly EntityProperty ProductDescriptionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ProductHeader, RelatedList<ProductDescription>>("ProductDescriptions", false, "", QueryDirection.ReadWrite));
        /// <summary>
        /// Metadata for the <see cref="ProductVariants"/> property.
        /// </summary>
        public static readonly EntityProperty ProductVariantsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ProductHeader, RelatedList<ProductVariant>>("ProductVariants", false, "", QueryDirection.ReadWrite));
        #endregion

        /// <summary>
        /// The static constructor runs once per AppDomain, before first use of the type. At that
        /// point the metadata fields above have already been initialized, so the registrations in
        /// _Initialize can rely on them.
        /// </summary>
        static ProductHeader()
        {
            // This registers relations and the synchronization and logical-delete properties. It
            // has to happen before any instance is created or queried.
            _Initialize();
        }

        #region Properties
        /// <summary>
        /// Provides access to typed properties for the <see cref="ProductHeader.Properties"/> value.
        /// </summary>
        [IgnoreDataMember()]
        public ProductHeaderPropertyModel PropertiesModel
        {
            // The model is built lazily. It is never null, and for an empty or invalid Properties
            // value it is a default instance.
            get
            {
                if (this._propertiesModel == null)
                {
                    // The raw JSON is read once per cache miss. The result stays cached until the
                    // Properties value changes and the override of OnPropertyChanged clears it.
                    var propertiesJson = this.Properties;
                    // A null or empty JSON string skips parsing and falls through to a fresh
                    // default model below.
                    if ((!string.IsNullOrEmpty(propertiesJson)))
                    {
                        // Malformed JSON, or JSON that does not fit ProductHeaderPropertyModel,
                        // must not make the getter throw. Such a value is treated the same as an
                        // empty one.
                        try
                        {
                            this._propertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<ProductHeaderPropertyModel>(propertiesJson);
                        }
                        catch
                        {
                            // ignore the exception as invalid/non-deserializable json value will simply get ignored
                        }
                    }
                    // This is reached when the JSON is empty, failed to parse, or deserialized to
                    // null. In every case the caller gets a usable, non-null model.
                    if (this._propertiesModel == null)
                    {
                        // The default model is cached but not written back to Properties. Until
                        // PropertiesModel is assigned, Properties keeps its original value,
                        // including any unparseable text.
                        this._propertiesModel = new ProductHeaderPropertyModel();
                    }
                }
                // This never returns null. Changes made to members of the returned instance stay
                // in memory only. Properties is serialized again only when a different instance is
                // assigned through the setter.
                return this._propertiesModel;
            }
            // Properties is serialized only when a different instance is assigned. The backing
            // JSON string is what gets stored and transferred, because this property is excluded
            // from data contract serialization.
            set
            {
                // This is a reference comparison. Assigning the instance already held is a no-op,
                // so Properties is not serialized again.
                if (this._propertiesModel != value)
                {
                    this._propertiesModel = value;
                    // Assigning null clears Properties, and the next get yields a fresh empty
                    // model. If setting Properties raises OnPropertyChanged, the override below
                    // clears the cache, and the next get deserializes a new instance from this
                    // JSON rather than returning the assigned object.
                    this.Properties = (_propertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_propertiesModel) : null);
                }
            }
        }
        #endregion

        #region ProductHeader Members
        ///<summary>
        ///Prooperty that represents the ProductHeaderId
        ///</summary>
        [PrimaryKey()]
        public System.Guid ProductHeaderId
        {
            get { return (System.Guid)GetValue(ProductHeaderIdPropertyMetadata); }
            set { SetValue(ProductHeaderIdPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the Name
        ///</summary>
        [MaxLength(200)]
        public System.String Name
        {
            // Name is limited to 200 characters by MaxLength.
            get { return (System.String)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the Description
        ///</summary>
        public System.String Description
        {
            get { return (System.String)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the OutletId
        ///</summary>
        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_ProductHeaders_Outlets")]
        public System.Nullable<System.Guid> OutletId
        {
            // OutletId is nullable. A header may have no outlet, and the Outlet navigation is then
            // empty.
            get { return (System.Nullable<System.Guid>)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the VendorId
        ///</summary>
        [ForeignKey(typeof(Vendor), "VendorId", "Vendor", Name = "FK_ProductHeaders_Vendors")]
        public System.Nullable<System.Guid> VendorId
        {
            // VendorId is nullable, so a product header may have no vendor.
            get { return (System.Nullable<System.Guid>)GetValue(VendorIdPropertyMetadata); }
            set { SetValue(VendorIdPropertyMetadata, value); }
        }        

        ///<summary>
        ///Prooperty that represents the Type
        ///</summary>
        [MaxLength(20)]
        public System.String Type
        {
            // Type is limited to 20 characters.
            get { return (System.String)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the VisibleOnline
        ///</summary>
        public System.Nullable<System.Boolean> VisibleOnline
        {
            // VisibleOnline is nullable. Null is distinct from false, and consumers must decide
            // how to treat an unset value.
            get { return (System.Nullable<System.Boolean>)GetValue(VisibleOnlinePropertyMetadata); }
            set { SetValue(VisibleOnlinePropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the VisiblePos
        ///</summary>
        public System.Nullable<System.Boolean> VisiblePos
        {
            // VisiblePos is nullable in the same way as VisibleOnline.
            get { return (System.Nullable<System.Boolean>)GetValue(VisiblePosPropertyMetadata); }
            set { SetValue(VisiblePosPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the CreatedBy
        ///</summary>
        [MaxLength(255)]
        public System.String CreatedBy
        {
            get { return (System.String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the CreatedDate
        ///</summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            // CreatedDate is serialized with DateTimeKind.Utc, so values assigned here should be
            // in UTC.
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the ModifiedBy
        ///</summary>
        [MaxLength(255)]
        public System.String ModifiedBy
        {
            get { return (System.String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the ModifiedDate
        ///</summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            // ModifiedDate is serialized as UTC, just like CreatedDate.
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the SyncTime
        ///</summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.Nullable<System.DateTime> SyncTime
        {
            // SyncTime is registered as the synchronization property in _Initialize. Renaming it
            // requires updating that registration string.
            get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the ExternalSyncTime
        ///</summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.Nullable<System.DateTime> ExternalSyncTime
        {
            get { return (System.Nullable<System.DateTime>)GetValue(ExternalSyncTimePropertyMetadata); }
            set { SetValue(ExternalSyncTimePropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the IsDeleted
        ///</summary>
        public System.Boolean IsDeleted
        {
            // IsDeleted is the logical-delete flag registered in _Initialize.
            get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the Timestamp
        ///</summary>
        [MaxLength(8)]
        public System.Byte[] Timestamp
        {
            // MaxLength(8) limits this byte array to eight bytes.
            get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the Properties
        ///</summary>
        public System.String Properties
        {
            get { return (System.String)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }
        /// <summary>
        /// This keeps PropertiesModel consistent with the raw JSON. Any change to Properties, from
        /// the setter, a load or a sync, drops the cached model.
        /// </summary>
        protected override  void OnPropertyChanged(string propertyName)
        {
            // The base notification runs first. The cache is cleared afterwards, so handlers that
            // read PropertiesModel during that notification may still see the previous model.
            base.OnPropertyChanged(propertyName);
            // The property name is compared as a literal string. It must match the name registered
            // in PropertiesPropertyMetadata, or the cache will never be invalidated.
            if (propertyName == "Properties")
            {
                this._propertiesModel = null;
            }
        }

        ///<summary>
        ///Prooperty that represents the ListingType
        ///</summary>
        [MaxLength(255)]
        public System.String ListingType
        {
            get { return (System.String)GetValue(ListingTypePropertyMetadata); }
            set { SetValue(ListingTypePropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the ChannelId
        ///</summary>
        [MaxLength(255)]
        public System.String ChannelId
        {
            get { return (System.String)GetValue(ChannelIdPropertyMetadata); }
            set { SetValue(ChannelIdPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the ChannelProperties
        ///</summary>
        public System.String ChannelProperties
        {
            get { return (System.String)GetValue(ChannelPropertiesPropertyMetadata); }
            set { SetValue(ChannelPropertiesPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the LastPublishDate
        ///</summary>
        public System.Nullable<System.DateTime> LastPublishDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue(LastPublishDatePropertyMetadata); }
            set { SetValue(LastPublishDatePropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the StoreSalesChannelId
        ///</summary>
        [IgnoreDataMember()]
        public System.Nullable<System.Guid> StoreSalesChannelId
        {
            // StoreSalesChannelId is excluded from data contract serialization, so it is not sent
            // or received with the entity.
            get { return (System.Nullable<System.Guid>)GetValue(StoreSalesChannelIdPropertyMetadata); }
            set { SetValue(StoreSalesChannelIdPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the Outlet
        ///</summary>
        [NavigationProperty(NavigationPropertyType.External)]
        public Outlet Outlet
        {
            // Outlet is registered with QueryDirection.Read and marked External, so it is loaded
            // with the entity but not written back through it. Changing OutletId is how the link
            // is set.
            get { return (Outlet)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }   
        
        ///<summary>
        ///Prooperty that represents the ProductHeaderImages
        ///</summary>
        [NavigationProperty(NavigationPropertyType.Internal)]
        public RelatedList<ProductHeaderImage> ProductHeaderImages
        {
            // This list is registered ReadWrite and marked Internal, so its items are saved
            // together with this header.
            get { return (RelatedList<ProductHeaderImage>)GetValue(ProductHeaderImagesPropertyMetadata); }
            set { SetValue(ProductHeaderImagesPropertyMetadata, value); }
        }   
        
        ///<summary>
        ///Prooperty that represents the Vendor
        ///</summary>
        [NavigationProperty(NavigationPropertyType.External)]
        public Vendor Vendor
        {
            // Vendor is read-only in the same way as Outlet. It is set through VendorId.
            get { return (Vendor)GetValue(VendorPropertyMetadata); }
            set { SetValue(VendorPropertyMetadata, value); }
        }   
        
        ///<summary>
        ///Prooperty that represents the CompactProducts
        ///</summary>
        [NavigationProperty(NavigationPropertyType.Internal)]
        public RelatedList<CompactProduct> CompactProducts
        {
            get { return (RelatedList<CompactProduct>)GetValue(CompactProductsPropertyMetadata); }
            set { SetValue(CompactProductsPropertyMetadata, value); }
        }   
        
        ///<summary>
        ///Prooperty that represents the Products
        ///</summary>
        [NavigationProperty(NavigationPropertyType.Internal)]
        public RelatedList<Product> Products
        {
            get { return (RelatedList<Product>)GetValue(ProductsPropertyMetadata); }
            set { SetValue(ProductsPropertyMetadata, value); }
        }   
        
        ///<summary>
        ///Prooperty that represents the ProductTags
        ///</summary>
        [NavigationProperty(NavigationPropertyType.Internal)]
        public RelatedList<ProductTag> ProductTags
        {
            get { return (RelatedList<ProductTag>)GetValue(ProductTagsPropertyMetadata); }
            set { SetValue(ProductTagsPropertyMetadata, value); }
        }   
        
        ///<summary>
        ///Prooperty that represents the ProductDescriptions
        ///</summary>
        [NavigationProperty(NavigationPropertyType.Internal)]
        public RelatedList<ProductDescription> ProductDescriptions
        {
            get { return (RelatedList<ProductDescription>)GetValue(ProductDescriptionsPropertyMetadata); }
            set { SetValue(ProductDescriptionsPropertyMetadata, value); }
        }

        ///<summary>
        ///Prooperty that represents the ProductVariants
        ///</summary>
        [NavigationProperty(NavigationPropertyType.Internal)]
        public RelatedList<ProductVariant> ProductVariants
        {
            get { return (RelatedList<ProductVariant>)GetValue(ProductVariantsPropertyMetadata); }
            set { SetValue(ProductVariantsPropertyMetadata, value); }
        }        
        #endregion

        #region Methods
        /// <summary>
        /// This runs per instance. Every navigation list starts out non-null and bound to this
        /// entity, so callers can add items without null checks.
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs before the related lists are assigned, so the values set
            // here are the ones the entity keeps.
            base.Initialize();                    
            // Each RelatedList is created with this entity as owner and with its own metadata.
            // Passing the wrong metadata would attach the items to a different relation.
            this.ProductHeaderImages = new RelatedList<ProductHeaderImage>(this, ProductHeaderImagesPropertyMetadata);
            this.CompactProducts = new RelatedList<CompactProduct>(this, CompactProductsPropertyMetadata);
            this.Products = new RelatedList<Product>(this, ProductsPropertyMetadata);      
            this.ProductTags = new RelatedList<ProductTag>(this, ProductTagsPropertyMetadata);
            this.ProductDescriptions = new RelatedList<ProductDescription>(this, ProductDescriptionsPropertyMetadata);
            this.ProductVariants = new RelatedList<ProductVariant>(this, ProductVariantsPropertyMetadata);
        }
        
        internal new static void _Initialize()
        {
            // Entity relations are initialized before the per-type registrations that follow.
            EntityRelations.Initialize();
            
            //Register synchronization and logical-deletion properties.
                    
            EntityMetadata.RegisterSynchronizationProperty(typeof(cyleTec.DomainModels.Commerce.ProductHeader), "SyncTime");    
            // IsDeleted marks rows as deleted instead of removing them. The name here must match
            // the IsDeleted property and its metadata.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(cyleTec.DomainModels.Commerce.ProductHeader), "IsDeleted");
        }
        #endregion
    }
}
