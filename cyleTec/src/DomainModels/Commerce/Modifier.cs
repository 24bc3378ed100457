/*
 * Modifier is a data entity for a commerce modifier. Its column values live in the EntityBase
 * value store, and each one is keyed by a static EntityProperty descriptor that the static
 * constructor registers once. The typed properties read and write through GetValue/SetValue with
 * those descriptors. Foreign keys link each modifier to a ModifierGroup and optionally to a
 * Product, and a RelatedList holds its OrderDetail rows. Extra settings are kept as JSON in
 * Properties and exposed through a lazily parsed ModifierPropertiesModel. The [IgnoreDataMember]
 * members derive display state: badge and border flags from Count, title and image flags from
 * ImageUrl, stock flags from Product, and an image URL built from the resolved
 * CommerceAppSettings.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.QueryModel;
using Intersoft.Fensalix.Authorization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public partial class Modifier : EntityBase
    {
        /// <summary>
        /// Cached parse of the Properties JSON, built on the first read of ModifierPropertiesModel
        /// and replaced by its setter. Assigning Properties directly does not reset it, so once
        /// built it keeps the model parsed from the earlier JSON.
        /// </summary>
        private ModifierPropertiesModel _modifierPropertiesModel;

        /// <summary>
        /// Descriptors that key every GetValue/SetValue call below. They are assigned only in the
        /// static constructor, and C# guarantees that constructor runs before any instance is
        /// created or any of these members is used.
        /// </summary>
        public static EntityProperty ModifierIdPropertyMetadata;
        public static EntityProperty ModifierGroupIdPropertyMetadata;
        public static EntityProperty NamePropertyMetadata;
        public static EntityProperty ImageUrlPropertyMetadata;
        public static EntityProperty PricePropertyMetadata;
        public static EntityProperty PositionPropertyMetadata;
        public static EntityProperty ColorPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty ExternalSyncTimePropertyMetadata;
        public static EntityProperty IsActivePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty ProductIdPropertyMetadata;
        public static EntityProperty QuantityPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty ModifierGroupPropertyMetadata;
        public static EntityProperty OrderDetailsPropertyMetadata;
        public static EntityProperty ProductPropertyMetadata;

        /// <summary>
        /// Held in a plain field rather than the entity value store, so change notifications for
        /// Count come only from its own setter.
        /// </summary>
        private int _count;

        [IgnoreDataMember]
        public ModifierPropertiesModel ModifierPropertiesModel
        {
            get
            {
                // The model is built only once. A null or empty Properties, JSON that fails to
                // parse (the exception is swallowed), or JSON that yields null all end in a new
                // default model. That default model is cached but not written back to Properties.
                if (this._modifierPropertiesModel == null)
                {
                    var props = this.Properties;
                    if (!String.IsNullOrEmpty(props))
                        try
                        {
                            this._modifierPropertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<ModifierPropertiesModel>(props);
                        }
                        catch { }
                    if (this._modifierPropertiesModel == null)
                        this._modifierPropertiesModel = new ModifierPropertiesModel();
                }
                return this._modifierPropertiesModel;
            }
            set
            {
                // Only a different reference triggers serialization. Changes made to the cached
                // instance reach Properties only when another instance is assigned. Assigning null
                // clears Properties, and the next read then builds a fresh default model.
                if (this._modifierPropertiesModel != value)
                {
                    this._modifierPropertiesModel = value;
                    this.Properties = this._modifierPropertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(this._modifierPropertiesModel) : null;
                }
            }
        }

        public Modifier()
        {
        }

        /// <summary>
        /// Runs for each new instance and binds OrderDetails to this entity through its descriptor,
        /// so the navigation list is never null on a fresh object.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.OrderDetails = new RelatedList<OrderDetail>(this, OrderDetailsPropertyMetadata);
        }

        /// <summary>
        /// Registers one descriptor per persisted or navigation property and then calls
        /// _Initialize. _Initialize refers to "SyncTime" by name, so it must run after SyncTime is
        /// registered.
        /// </summary>
        static Modifier()
        {
            ModifierIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, Guid>("ModifierId", false, true, false, "", "", null, true, false, false));
            // The "ModifierGroup" argument matches the navigation registration named ModifierGroup
            // below and the ForeignKey attribute on ModifierGroupId. ProductId is paired with
            // "Product" in the same way.
            ModifierGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, Guid>("ModifierGroupId", false, false, false, "ModifierGroup", "", null, true, false, false));
            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, string>("Name", false, false, false, "", "", null, true, false, false));
            ImageUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, string>("ImageUrl", true, false, false, "", "", null, true, false, false));
            PricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, decimal?>("Price", true, false, false, "", "", null, true, false, false));
            PositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, int?>("Position", true, false, false, "", "", null, true, false, false));
            ColorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, string>("Color", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, DateTime?>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
            IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, bool>("IsActive", false, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, Guid?>("ProductId", true, false, false, "Product", "", null, true, false, false));
            QuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, double?>("Quantity", true, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Modifier, string>("Properties", true, false, false, "", "", null, true, false, false));
            // Navigation descriptors: ModifierGroup and Product are single references, and
            // OrderDetails is a list. Each one carries its own QueryDirection.
            ModifierGroupPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Modifier, ModifierGroup>("ModifierGroup", false, "", QueryDirection.Descending));
            OrderDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Modifier, RelatedList<OrderDetail>>("OrderDetails", false, "", QueryDirection.Ascending));
            ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Modifier, Product>("Product", false, "", QueryDirection.Descending));
            _Initialize();
        }

        /// <summary>
        /// Calls EntityRelations.Initialize and then marks SyncTime as the synchronization property
        /// of Modifier. The string must stay equal to the property's name.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            EntityMetadata.RegisterSynchronizationProperty(typeof(Modifier), "SyncTime");
        }

        /// <summary>
        /// Each accessor below casts the stored object. For non-nullable value types such as Guid,
        /// DateTime and bool, a null from the store would make the cast throw. Nullable types such
        /// as Guid? accept null.
        /// </summary>
        [PrimaryKey]
        public Guid ModifierId
        {
            get { return (Guid)this.GetValue(ModifierIdPropertyMetadata); }
            set { this.SetValue(ModifierIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Required link to ModifierGroup. It is a non-nullable Guid, unlike the optional
        /// ProductId.
        /// </summary>
        [ForeignKey(typeof(ModifierGroup), "ModifierGroupId", "ModifierGroup", Name = "FK_Modifiers_ModifierGroups")]
        public Guid ModifierGroupId
        {
            get { return (Guid)this.GetValue(ModifierGroupIdPropertyMetadata); }
            set { this.SetValue(ModifierGroupIdPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string Name
        {
            get { return (string)this.GetValue(NamePropertyMetadata); }
            set { this.SetValue(NamePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string ImageUrl
        {
            get { return (string)this.GetValue(ImageUrlPropertyMetadata); }
            set { this.SetValue(ImageUrlPropertyMetadata, value); }
        }

        public decimal? Price
        {
            get { return (decimal?)this.GetValue(PricePropertyMetadata); }
            set { this.SetValue(PricePropertyMetadata, value); }
        }

        public int? Position
        {
            get { return (int?)this.GetValue(PositionPropertyMetadata); }
            set { this.SetValue(PositionPropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string Color
        {
            get { return (string)this.GetValue(ColorPropertyMetadata); }
            set { this.SetValue(ColorPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)this.GetValue(CreatedByPropertyMetadata); }
            set { this.SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Marks the value for serialization as UTC. The same attribute is on ModifiedDate,
        /// SyncTime and ExternalSyncTime.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime)this.GetValue(CreatedDatePropertyMetadata); }
            set { this.SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)this.GetValue(ModifiedByPropertyMetadata); }
            set { this.SetValue(ModifiedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)this.GetValue(ModifiedDatePropertyMetadata); }
            set { this.SetValue(ModifiedDatePropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get { return (DateTime?)this.GetValue(SyncTimePropertyMetadata); }
            set { this.SetValue(SyncTimePropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? ExternalSyncTime
        {
            get { return (DateTime?)this.GetValue(ExternalSyncTimePropertyMetadata); }
            set { this.SetValue(ExternalSyncTimePropertyMetadata, value); }
        }

        public bool IsActive
        {
            get { return (bool)this.GetValue(IsActivePropertyMetadata); }
            set { this.SetValue(IsActivePropertyMetadata, value); }
        }

        public bool IsDeleted
        {
            get { return (bool)this.GetValue(IsDeletedPropertyMetadata); }
            set { this.SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Opaque byte array with a maximum length of 8.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])this.GetValue(TimestampPropertyMetadata); }
            set { this.SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Optional link to Product. IsProductOutOfStock and IsProducLowStock return false when
        /// Product is null.
        /// </summary>
        [ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_Modifiers_Products")]
        public Guid? ProductId
        {
            get { return (Guid?)this.GetValue(ProductIdPropertyMetadata); }
            set { this.SetValue(ProductIdPropertyMetadata, value); }
        }

        public double? Quantity
        {
            get { return (double?)this.GetValue(QuantityPropertyMetadata); }
            set { this.SetValue(QuantityPropertyMetadata, value); }
        }

        /// <summary>
        /// Raw JSON behind ModifierPropertiesModel. Writing here directly bypasses that property's
        /// cache.
        /// </summary>
        public string Properties
        {
            get { return (string)this.GetValue(PropertiesPropertyMetadata); }
            set { this.SetValue(PropertiesPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.One)]
        public ModifierGroup ModifierGroup
        {
            get { return (ModifierGroup)this.GetValue(ModifierGroupPropertyMetadata); }
            set { this.SetValue(ModifierGroupPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Many)]
        public RelatedList<OrderDetail> OrderDetails
        {
            get { return (RelatedList<OrderDetail>)this.GetValue(OrderDetailsPropertyMetadata); }
            set { this.SetValue(OrderDetailsPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.One)]
        public Product Product
        {
            get { return (Product)this.GetValue(ProductPropertyMetadata); }
            set { this.SetValue(ProductPropertyMetadata, value); }
        }

        /// <summary>
        /// The first argument is the truncated Quantity minus one, because the int cast applies
        /// before the subtraction. For example, Quantity 2.7 gives (int)2.7 - 1 = 1, Quantity 1.0
        /// gives 0, and a null Quantity passes 0. The second argument is always false.
        /// </summary>
        [IgnoreDataMember]
        public bool IsProductOutOfStock
        {
            get
            {
                if (this.Product != null)
                    return this.Product.IsProductOutOfStock(this.Quantity.HasValue ? (int) this.Quantity.Value -1: 0, false);
                return false;
            }
        }

        /// <summary>
        /// Passes Product.IsLowStock through unchanged. Quantity plays no part here.
        /// </summary>
        [IgnoreDataMember]
        public bool IsProducLowStock
        {
            get
            {
                if (this.Product != null)
                    return this.Product.IsLowStock;
                return false;
            }
        }

        /// <summary>
        /// Resolved from the container on every access and not cached. Only ResolvedUrl uses it.
        /// </summary>
        [IgnoreDataMember]
        private CommerceAppSettings Settings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        [IgnoreDataMember]
        public int Count
        {
            get { return _count; }
            // Setting an equal value raises nothing. A new value raises Count together with
            // CountVisible and BorderVisible, because both are computed from Count. Any new
            // property derived from Count needs its name added here so bound views refresh.
            set
            {
                if (_count != value)
                {
                    _count = value;
                    this.OnPropertyChanged("Count");
                    this.OnPropertyChanged("CountVisible");
                    this.OnPropertyChanged("BorderVisible");
                }
            }
        }

        /// <summary>
        /// True only above 1, while BorderVisible is true above 0. For example, Count 1 shows the
        /// border but not the count, and Count 3 shows both.
        /// </summary>
        [IgnoreDataMember]
        public bool CountVisible
        {
            get
            {
                if (this.Count > 1)
                    return true;
                return false;
            }
        }

        [IgnoreDataMember]
        public bool BorderVisible
        {
            get
            {
                if (this.Count > 0)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// True when ImageUrl is null or empty, which is exactly when ImageVisible is false. None
        /// of the ImageUrl-based flags raise a change notification of their own.
        /// </summary>
        [IgnoreDataMember]
        public bool TitleVisible
        {
            get
            {
                if (string.IsNullOrEmpty(this.ImageUrl))
                    return true;
                return false;
            }
        }

        [IgnoreDataMember]
        public bool ImageVisible
        {
            get
            {
                if (!string.IsNullOrEmpty(this.ImageUrl))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Always the negation of ImageVisible, so it is equal to TitleVisible.
        /// </summary>
        [IgnoreDataMember]
        public bool NoImageVisible
        {
            get
            {
                return !this.ImageVisible;
            }
        }

        /// <summary>
        /// A null or empty ImageUrl yields the placeholder file name. A value starting with "http"
        /// (including "https") is returned unchanged. Any other value is treated as relative and
        /// joined with slashes after the server's ResourcesUrl and StoreIdFormatted. For example,
        /// ResourcesUrl "R", store "S" and ImageUrl "a.png" give "R/S/a.png". If ServerSettings is
        /// null, the placeholder is returned instead.
        /// </summary>
        [IgnoreDataMember]
        public string ResolvedUrl
        {
            get
            {
                if (!string.IsNullOrEmpty(this.ImageUrl))
                {
                    if (this.ImageUrl.StartsWith("http"))
                        return this.ImageUrl;
                    else
                    {
                        if (this.Settings.GeneralSettings.ServerSettings == null)
                            return "square_placeholder.png";

                        var s = this.Settings.GeneralSettings.ServerSettings.ResourcesUrl;
                        if (this.Settings.GeneralSettings.ServerSettings == null)
                            return "square_placeholder.png";

                        return s + "/" + this.Settings.StoreIdFormatted + "/" + this.ImageUrl;
                    }
                }
                return "square_placeholder.png";
            }
        }
    }
}
