namespace cyleTec.DomainModels.Commerce
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.Mapping;
    using Intersoft.Fensalix.Data.QueryModel;
    using Intersoft.Fensalix.Data.Mapping.Configuration;
    using Intersoft.Fensalix.Data.EntityModel;
    
    /// <summary>
    /// Represents cyleTec domain entity Tax.
    /// </summary>
    public partial class Tax : EntityBase
    {
        /// <summary>
        /// The metadata property representing the 'TaxId' property of the entity Tax.
        /// </summary>
        public static EntityProperty TaxIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.Guid>("TaxId", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'Name' property of the entity Tax.
        /// </summary>
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.String>("Name", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'Description' property of the entity Tax.
        /// </summary>
        public static EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.String>("Description", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'TaxRate' property of the entity Tax.
        /// </summary>
        public static EntityProperty TaxRatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.Double>("TaxRate", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'CreatedBy' property of the entity Tax.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'CreatedDate' property of the entity Tax.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'ModifiedBy' property of the entity Tax.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'ModifiedDate' property of the entity Tax.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'SyncTime' property of the entity Tax.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'IsDeleted' property of the entity Tax.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'Timestamp' property of the entity Tax.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'IsDefault' property of the entity Tax.
        /// </summary>
        public static EntityProperty IsDefaultPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.Boolean>("IsDefault", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'Type' property of the entity Tax.
        /// </summary>
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.String>("Type", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'CountryCode' property of the entity Tax.
        /// </summary>
        public static EntityProperty CountryCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.String>("CountryCode", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'State' property of the entity Tax.
        /// </summary>
        public static EntityProperty StatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.String>("State", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'StateTaxType' property of the entity Tax.
        /// </summary>
        public static EntityProperty StateTaxTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Tax, System.String>("StateTaxType", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The metadata property representing the 'Outlets' navigation property of the entity Tax.
        /// </summary>
        public static EntityProperty OutletsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Tax, RelatedList<Outlet>>("Outlets", false, "", QueryDirection.Forward));
        
        /// <summary>
        /// The metadata property representing the 'ProductTaxes' navigation property of the entity Tax.
        /// </summary>
        public static EntityProperty ProductTaxesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Tax, RelatedList<ProductTax>>("ProductTaxes", false, "", QueryDirection.Forward));
        
        /// <summary>
        /// The metadata property representing the 'OrderProperties' navigation property of the entity Tax.
        /// </summary>
        public static EntityProperty OrderPropertiesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Tax, RelatedList<OrderProperty>>("OrderProperties", false, "", QueryDirection.Forward));
        
        /// <summary>
        /// Initializes new Tax object.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This is the default constructor.
        /// </para>
        /// </remarks>
        public  Tax()
        {
        }
        
        /// <summary>
        /// Sets up the three empty collections that link a tax rate to outlets, product taxes and
        /// order properties. Each collection is bound to this entity and to its own navigation
        /// metadata, so reading any of them returns a list rather than null.
        /// </summary>
        protected override void Initialize()
        {
            // The base initialization must come first, because the lists are stored through
            // SetValue into storage that the base class prepares.
            base.Initialize();
            // Each RelatedList is paired with the metadata field of the same relation. Swapping
            // the fields between lines would attach outlets to the product-tax relation, or the
            // reverse.
            this.Outlets = new RelatedList<Outlet>((IEntity)this, OutletsPropertyMetadata);
            this.ProductTaxes = new RelatedList<ProductTax>((IEntity)this, ProductTaxesPropertyMetadata);
            this.OrderProperties = new RelatedList<OrderProperty>((IEntity)this, OrderPropertiesPropertyMetadata);
        }
        
        /// <summary>
        /// Runs once per type, before the first Tax is created or a static member is used. This
        /// ensures sync and logical-delete handling are registered before any tax record is loaded
        /// or saved.
        /// </summary>
        static  Tax()
        {
            _Initialize();
        }
        
        /// <summary>
        /// This method is internal so other code in the assembly can trigger registration ahead of
        /// time. Since the static constructor always calls it as well, the calls inside must be
        /// able to run more than once.
        /// </summary>
        internal static void _Initialize()
        {
            // Relations are set up before the type-specific registrations below, so the navigation
            // metadata declared above can be resolved against them.
            EntityRelations.Initialize();
            // Registers SyncTime as the offline-sync tracking column for tax records. SyncTime is
            // nullable. The literal name must match the property exactly, because a rename would
            // not be caught when the code is compiled.
            EntityMetadata.RegisterSynchronizationProperty(typeof(Tax), "SyncTime");
            // Registers IsDeleted as the soft-delete flag, so removing a tax rate marks it deleted
            // rather than erasing it. Outlets, product taxes and order properties that refer to it
            // can therefore still resolve it after sync. The string has to follow any rename of
            // the property.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(Tax), "IsDeleted");
        }
        
        /// <summary>
        /// Gets or sets TaxId.
        /// </summary>
        [PrimaryKeyAttribute()]
        public System.Guid TaxId
        {
            // Each accessor goes through the metadata store so the framework can track changes.
            // The cast in each getter has to match the type used when that property's metadata was
            // registered. For example, TaxRate is registered as Double and Timestamp as Byte[].
            get
            {
                return (System.Guid)GetValue(TaxIdPropertyMetadata);
            }
            set
            {
                SetValue(TaxIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        [MaxLengthAttribute(200)]
        public System.String Name
        {
            get
            {
                return (System.String)GetValue(NamePropertyMetadata);
            }
            set
            {
                SetValue(NamePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets Description.
        /// </summary>
        [MaxLengthAttribute(500)]
        public System.String Description
        {
            get
            {
                return (System.String)GetValue(DescriptionPropertyMetadata);
            }
            set
            {
                SetValue(DescriptionPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets TaxRate.
        /// </summary>
        public System.Double TaxRate
        {
            // TaxRate is stored as a double-precision binary number. Decimal rates such as 0.1 are
            // therefore held only approximately, and repeated arithmetic on them can drift by
            // small amounts.
            get
            {
                return (System.Double)GetValue(TaxRatePropertyMetadata);
            }
            set
            {
                SetValue(TaxRatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets CreatedBy.
        /// </summary>
        [MaxLengthAttribute(255)]
        public System.String CreatedBy
        {
            get
            {
                return (System.String)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets CreatedDate.
        /// </summary>
        [DateTimeSerializationAttribute(System.DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get
            {
                return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets ModifiedBy.
        /// </summary>
        [MaxLengthAttribute(255)]
        public System.String ModifiedBy
        {
            get
            {
                return (System.String)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets ModifiedDate.
        /// </summary>
        [DateTimeSerializationAttribute(System.DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get
            {
                return (System.DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets SyncTime.
        /// </summary>
        [DateTimeSerializationAttribute(System.DateTimeKind.Utc)]
        public Nullable<System.DateTime> SyncTime
        {
            get
            {
                return (Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets IsDeleted.
        /// </summary>
        public System.Boolean IsDeleted
        {
            get
            {
                return (System.Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets Timestamp.
        /// </summary>
        [MaxLengthAttribute(8)]
        public System.Byte[] Timestamp
        {
            get
            {
                // Timestamp holds at most 8 bytes, as its length limit states. The getter returns
                // the stored array rather than a copy, so changing its elements in place is not
                // seen as a modification.
                return (System.Byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets IsDefault.
        /// </summary>
        public System.Boolean IsDefault
        {
            get
            {
                return (System.Boolean)GetValue(IsDefaultPropertyMetadata);
            }
            set
            {
                SetValue(IsDefaultPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets Type.
        /// </summary>
        [MaxLengthAttribute(20)]
        public System.String Type
        {
            get
            {
                return (System.String)GetValue(TypePropertyMetadata);
            }
            set
            {
                SetValue(TypePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets CountryCode.
        /// </summary>
        [MaxLengthAttribute(2)]
        public System.String CountryCode
        {
            // CountryCode is limited to two characters and may be null, because its metadata is
            // registered as nullable. Values longer than two characters exceed the declared limit.
            get
            {
                return (System.String)GetValue(CountryCodePropertyMetadata);
            }
            set
            {
                SetValue(CountryCodePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets State.
        /// </summary>
        [MaxLengthAttribute(128)]
        public System.String State
        {
            // State allows up to 128 characters and may be null, as may StateTaxType. A tax rate
            // therefore does not need any state-level detail.
            get
            {
                return (System.String)GetValue(StatePropertyMetadata);
            }
            set
            {
                SetValue(StatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets or sets StateTaxType.
        /// </summary>
        [MaxLengthAttribute(20)]
        public System.String StateTaxType
        {
            get
            {
                return (System.String)GetValue(StateTaxTypePropertyMetadata);
            }
            set
            {
                SetValue(StateTaxTypePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets entities related through the navigation property Outlets.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.One)]
        public RelatedList<Outlet> Outlets
        {
            get
            {
                return (RelatedList<Outlet>)GetValue(OutletsPropertyMetadata);
            }
            set
            {
                SetValue(OutletsPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets entities related through the navigation property ProductTaxes.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.One)]
        public RelatedList<ProductTax> ProductTaxes
        {
            get
            {
                return (RelatedList<ProductTax>)GetValue(ProductTaxesPropertyMetadata);
            }
            set
            {
                SetValue(ProductTaxesPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Gets entities related through the navigation property OrderProperties.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.One)]
        public RelatedList<OrderProperty> OrderProperties
        {
            get
            {
                return (RelatedList<OrderProperty>)GetValue(OrderPropertiesPropertyMetadata);
            }
            set
            {
                SetValue(OrderPropertiesPropertyMetadata, value);
            }
        }
    }
}
