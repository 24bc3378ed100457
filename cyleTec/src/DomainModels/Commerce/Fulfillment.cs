using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.Runtime.Serialization;
using System;
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// This is a shipment record belonging to one Order, with child detail, event and mapping
    /// lists. All values are stored through Fensalix's GetValue and SetValue against the
    /// registered metadata, so change tracking and notifications come from the base class.
    /// </summary>
    public class Fulfillment : EntityBase
    {
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s FulfillmentId
        /// </summary>
        public static EntityProperty FulfillmentIdPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s OrderId
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s Status
        /// </summary>
        public static EntityProperty StatusPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s TrackingCompany
        /// </summary>
        public static EntityProperty TrackingCompanyPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s TrackingNumber
        /// </summary>
        public static EntityProperty TrackingNumberPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s TrackingUrl
        /// </summary>
        public static EntityProperty TrackingUrlPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s Receipt
        /// </summary>
        public static EntityProperty ReceiptPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s CreatedBy
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s CreatedDate
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s ModifiedBy
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s ModifiedDate
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s SyncTime
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s IsDeleted
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s Timestamp
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s Properties
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s FulfillmentDetails
        /// </summary>
        public static EntityProperty FulfillmentDetailsPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s FulfillmentEvents
        /// </summary>
        public static EntityProperty FulfillmentEventsPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s Order
        /// </summary>
        public static EntityProperty OrderPropertyMetadata;
        /// <summary>
        /// Represents the <see cref="Fulfillment"/>'s FulfillmentMappings
        /// </summary>
        public static EntityProperty FulfillmentMappingsPropertyMetadata;
        /// <summary>
        /// This is a cache of the deserialized Properties JSON. It is not persisted itself; only
        /// the Properties string is.
        /// </summary>
        FulfillmentPropertiesModel _propertyModel;
        /// <summary>
        /// Deserialize a json or use if exits  a <see cref="FulfillmentPropertiesModel"/>.
        /// Use this object to store intermediate properties values but that don't need to
        /// be physical persisted on repository
        /// </summary>
        /// <returns>The <see cref="FulfillmentPropertiesModel"/>.</returns>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        public FulfillmentPropertiesModel PropertyModel
        {
            get
            {
                // The model is built lazily and cached. The JSON is parsed only on the first read
                // after the cache has been cleared, so repeated reads return the same instance,
                // and edits made to that instance stay in memory until the model is assigned back.
                if (this._propertyModel == null)
                {
                    // Any exception from deserializing is swallowed. A null, empty or unparsable
                    // Properties value therefore never throws here; the caller always gets a
                    // usable object.
                    try
                    {
                        if (!string.IsNullOrEmpty(Properties))
                        {
                            this._propertyModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<FulfillmentPropertiesModel>(Properties);
                        }
                    }
                    catch
                    {
                    }
                    // This covers three cases: Properties was null or empty, parsing threw, or
                    // parsing returned null. In each case a fresh default model is created and
                    // cached, but it is not written back to Properties, so the stored JSON stays
                    // as it was until the setter is used.
                    if (this._propertyModel == null)
                    {
                        this._propertyModel = new FulfillmentPropertiesModel();
                    }
                }
                // The getter never returns null, even when Properties is null.
                return this._propertyModel;
            }
            set
            {
                // The comparison is by reference. Assigning back the same cached instance after
                // mutating it does not reserialize, so changes made to the object returned by the
                // getter reach Properties only when a different instance is assigned.
                if (this._propertyModel != value)
                {
                    this._propertyModel = value;
                    // Assigning null writes null to Properties. Writing Properties raises the
                    // change notification that clears the cache, so after this setter the next
                    // read parses the freshly serialized JSON into a new instance rather than
                    // returning the value just assigned.
                    Properties = this._propertyModel == null ? null : Intersoft.Fensalix.SimpleJson.SerializeObject(this._propertyModel);
                }
            }
        }
        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == nameof(Properties))
            {
                // Whenever the raw Properties JSON changes, the cached model is dropped so the
                // next PropertyModel read parses the new text instead of returning a stale object.
                // Without this, assigning Properties directly, for example from a sync or a
                // repository load, would leave PropertyModel showing the old values.
                this._propertyModel = null;
            }
            base.OnPropertyChanged(propertyName);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Fulfillment"/> class.
        /// </summary>
        public Fulfillment() { }
        /// <summary>
        /// The three child collections are created here, bound to this entity and its metadata, so
        /// they are never null on a constructed instance. This call depends on the static metadata
        /// fields already being assigned.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            FulfillmentDetails = new RelatedList<FulfillmentDetail>(this, FulfillmentDetailsPropertyMetadata);
            FulfillmentEvents = new RelatedList<FulfillmentEvent>(this, FulfillmentEventsPropertyMetadata);
            FulfillmentMappings = new RelatedList<FulfillmentMapping>(this, FulfillmentMappingsPropertyMetadata);
        }
        /// <summary>
        /// The static constructor registers every property's metadata with Fensalix before any
        /// instance exists. The property accessors and the RelatedList collections created in
        /// Initialize all depend on these metadata fields, so a property added here must also get
        /// its field, its accessor and any registration it needs.
        /// </summary>
        static Fulfillment()
        {
            // FulfillmentId is the primary key. PrimaryKey below returns it as text, so it should
            // be set before the entity is stored or compared.
            FulfillmentIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.Guid>("FulfillmentId", isPrimaryKey: true));
            // OrderId is registered as the foreign key to the Order navigation. It matches the
            // ForeignKey attribute on the OrderId property, so the names "Order" and "OrderId"
            // must stay in step with the Order property and its registration.
            OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.Guid>("OrderId", false, false, false, "Order", "", null, true, false, false));
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.String>("Status"));
            TrackingCompanyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.String>("TrackingCompany", isNullable: true));
            TrackingNumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.String>("TrackingNumber", isNullable: true));
            TrackingUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.String>("TrackingUrl", isNullable: true));
            ReceiptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.String>("Receipt", isNullable: true));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.String>("CreatedBy"));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.DateTime>("CreatedDate"));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.String>("ModifiedBy"));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.DateTime>("ModifiedDate"));
            // SyncTime is nullable. A null value means no sync time has been recorded.
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.Nullable<DateTime>>("SyncTime", isNullable: true));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.Boolean>("IsDeleted"));
            // Timestamp is a byte array limited to eight bytes by its MaxLength attribute.
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.Byte[]>("Timestamp"));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Fulfillment, System.String>("Properties", isNullable: true));
            FulfillmentDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Fulfillment, RelatedList<FulfillmentDetail>>("FulfillmentDetails"));
            FulfillmentEventsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Fulfillment, RelatedList<FulfillmentEvent>>("FulfillmentEvents"));
            OrderPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Fulfillment, Order>("Order"));
            FulfillmentMappingsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Fulfillment, RelatedList<FulfillmentMapping>>("FulfillmentMappings"));
            // This runs after all metadata is registered, because the relation setup and the sync
            // and soft-delete registrations refer to properties that must already exist.
            _Initialize();
        }
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            // SyncTime is the property the framework uses for offline synchronization. Renaming it
            // requires updating this registration too, since it is looked up by name.
            EntityMetadata.RegisterSynchronizationProperty(typeof(Fulfillment), nameof(SyncTime));
            // IsDeleted is registered as the logical-delete flag, so deleting this entity through
            // the framework marks it rather than removing the row. Queries that should hide
            // deleted fulfillments rely on this flag.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(Fulfillment), nameof(IsDeleted));
        }
        /// <summary>
        /// Gets or sets the FulfillmentId value.
        /// </summary>
        [PrimaryKey]
        public System.Guid FulfillmentId
        {
            get
            {
                return GetValue<System.Guid>(FulfillmentIdPropertyMetadata);
            }
            set
            {
                SetValue(FulfillmentIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the OrderId value.
        /// </summary>
        [ForeignKey(typeof(Order), nameof(OrderId), nameof(Order), Name = "FK_Fulfillments_Orders")]
        public System.Guid OrderId
        {
            get
            {
                return GetValue<System.Guid>(OrderIdPropertyMetadata);
            }
            set
            {
                SetValue(OrderIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the Status value.
        /// </summary>
        [MaxLength(20)]
        public System.String Status
        {
            get
            {
                return GetValue<System.String>(StatusPropertyMetadata);
            }
            set
            {
                SetValue(StatusPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the TrackingCompany value.
        /// </summary>
        [MaxLength(255)]
        public System.String TrackingCompany
        {
            get
            {
                return GetValue<System.String>(TrackingCompanyPropertyMetadata);
            }
            set
            {
                SetValue(TrackingCompanyPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the TrackingNumber value.
        /// </summary>
        [MaxLength(255)]
        public System.String TrackingNumber
        {
            get
            {
                return GetValue<System.String>(TrackingNumberPropertyMetadata);
            }
            set
            {
                SetValue(TrackingNumberPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the TrackingUrl value.
        /// </summary>
        [MaxLength(255)]
        public System.String TrackingUrl
        {
            get
            {
                return GetValue<System.String>(TrackingUrlPropertyMetadata);
            }
            set
            {
                SetValue(TrackingUrlPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the Receipt value.
        /// </summary>
        [MaxLength(255)]
        public System.String Receipt
        {
            get
            {
                return GetValue<System.String>(ReceiptPropertyMetadata);
            }
            set
            {
                SetValue(ReceiptPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the CreatedBy value.
        /// </summary>
        [MaxLength(255)]
        public System.String CreatedBy
        {
            get
            {
                return GetValue<System.String>(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the CreatedDate value.
        /// </summary>
        [DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get
            {
                return GetValue<System.DateTime>(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the ModifiedBy value.
        /// </summary>
        [MaxLength(255)]
        public System.String ModifiedBy
        {
            get
            {
                return GetValue<System.String>(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the ModifiedDate value.
        /// </summary>
        [DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get
            {
                return GetValue<System.DateTime>(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the SyncTime value.
        /// </summary>
        [DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.Nullable<DateTime> SyncTime
        {
            get
            {
                return GetValue<System.Nullable<DateTime>>(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the IsDeleted value.
        /// </summary>
        public System.Boolean IsDeleted
        {
            get
            {
                return GetValue<System.Boolean>(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the Timestamp value.
        /// </summary>
        [MaxLength(8)]
        public System.Byte[] Timestamp
        {
            get
            {
                return GetValue<System.Byte[]>(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets or sets the Properties value.
        /// </summary>
        public System.String Properties
        {
            get
            {
                return GetValue<System.String>(PropertiesPropertyMetadata);
            }
            set
            {
                SetValue(PropertiesPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets the list of related <see cref="FulfillmentDetails"/>.
        /// </summary>
        /// <value>The FulfillmentDetails.</value>
        [NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Source)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<FulfillmentDetail> FulfillmentDetails
        {
            get
            {
                return GetValue<Intersoft.Fensalix.Data.EntityModel.RelatedList<FulfillmentDetail>>(FulfillmentDetailsPropertyMetadata);
            }
            set
            {
                SetValue(FulfillmentDetailsPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets the list of related <see cref="FulfillmentEvents"/>.
        /// </summary>
        /// <value>The FulfillmentEvents.</value>
        [NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Source)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<FulfillmentEvent> FulfillmentEvents
        {
            get
            {
                return GetValue<Intersoft.Fensalix.Data.EntityModel.RelatedList<FulfillmentEvent>>(FulfillmentEventsPropertyMetadata);
            }
            set
            {
                SetValue(FulfillmentEventsPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets the referenced <see cref="Order"/>.
        /// </summary>
        /// <value>The Order.</value>
        [NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Target)]
        public Order Order
        {
            get
            {
                return GetValue<Order>(OrderPropertyMetadata);
            }
            set
            {
                SetValue(OrderPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Gets the list of related <see cref="FulfillmentMappings"/>.
        /// </summary>
        /// <value>The FulfillmentMappings.</value>
        [NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Source)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<FulfillmentMapping> FulfillmentMappings
        {
            get
            {
                return GetValue<Intersoft.Fensalix.Data.EntityModel.RelatedList<FulfillmentMapping>>(FulfillmentMappingsPropertyMetadata);
            }
            set
            {
                SetValue(FulfillmentMappingsPropertyMetadata, value);
            }
        }
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        public string EntityName
        {
            get
            {
                // This returns a fixed entity name, ignored during serialization, and must match
                // the class name wherever it is used as a lookup.
                return "Fulfillment";
            }
        }
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        public string PrimaryKey
        {
            get
            {
                // The key is the Guid formatted with ToString, which uses hyphenated "D" format
                // with 32 hex digits and four hyphens, 36 characters in all. An unset
                // FulfillmentId yields the all-zero Guid text.
                return FulfillmentId.ToString();
            }
        }
    }
}
