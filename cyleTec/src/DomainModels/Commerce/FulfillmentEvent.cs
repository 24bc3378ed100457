/*
 * Defines a data entity whose column values live in the framework's property store instead of in
 * backing fields. The static constructor registers one EntityProperty per column plus one
 * navigation property, and each public property reads and writes the store through its matching
 * metadata key with GetValue and SetValue. PropertiesModel gives a typed view of the JSON text
 * held in Properties, parsed on first read and cached. The OnPropertyChanged override drops that
 * cache when a change to Properties is reported, so the next read parses again. All registration
 * must finish before any instance is used, which the static constructor guarantees by running
 * before first access to the type.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.Core;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.QueryModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.EntityModel.Metadata;

using ExtendedEntities = global::cyleTec.DomainModels.Commerce;

// WARNING: This file has been auto-generated using the T4 template. Any modification done in this
// file may cause unpredictable issues and will be overwritten automatically by the framework.

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Represents the entity type that maps to the [Commerce/FulfillmentEvent] resource.
    /// </summary>
    public class FulfillmentEvent : EntityBase
    {
        /// <summary>
        /// Cached parse of Properties; null means either not read yet or cleared by
        /// OnPropertyChanged, and the getter refills it on the next read.
        /// </summary>
        private FulfillmentEventPropertiesModel _propertiesModel; 
        /// <summary>
        /// Each metadata field is assigned once in the static constructor and then serves as the
        /// lookup key for the matching property's GetValue and SetValue calls.
        /// </summary>
        public static EntityProperty FulfillmentEventIdPropertyMetadata;
        public static EntityProperty FulfillmentIdPropertyMetadata;
        public static EntityProperty StatusPropertyMetadata;
        public static EntityProperty MessagePropertyMetadata;
        public static EntityProperty CityPropertyMetadata;
        public static EntityProperty StatePropertyMetadata;
        public static EntityProperty ZipPropertyMetadata;
        public static EntityProperty CountryPropertyMetadata;
        public static EntityProperty AddressPropertyMetadata;
        public static EntityProperty LatitudePropertyMetadata;
        public static EntityProperty LongitudePropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty EventDatePropertyMetadata;
        public static EntityProperty FulfillmentPropertyMetadata;

        /// <summary>
        /// Kept out of data-contract serialization, so the typed model travels only as the
        /// Properties string.
        /// </summary>
        [IgnoreDataMember]
        public FulfillmentEventPropertiesModel PropertiesModel
        {
            // Parses at most once per cache lifetime: later reads return the same instance until
            // OnPropertyChanged clears it or the setter replaces it.
            get
            {
                if (this._propertiesModel == null)
                {
                    // Any exception from deserialization is swallowed; for example, Properties
                    // holding text that is not valid JSON leaves the cache null and falls through
                    // to an empty model.
                    try
                    {
                        // A null or empty Properties skips parsing entirely rather than handing an
                        // empty string to the deserializer.
                        if (!string.IsNullOrEmpty(Properties))
                        {
                            // Properties is read twice, once for the emptiness test and once here,
                            // so both reads go through GetValue.
                            this._propertiesModel = global::Intersoft.Fensalix.SimpleJson.DeserializeObject<FulfillmentEventPropertiesModel>(Properties);
                        }
                    }
                    catch
                    {
                    }
                    
                    // Covers empty input, failed parsing and a deserializer result of null, so the
                    // getter never returns null; the new empty model is not written back into
                    // Properties.
                    if (this._propertiesModel == null)
                    {
                        this._propertiesModel = new FulfillmentEventPropertiesModel();
                    }
                }

                // Edits made to the returned instance stay in memory only; Properties changes only
                // when a model is assigned through the setter.
                return this._propertiesModel;
            }
            // Replaces the cache and rewrites Properties as JSON in the same step, keeping the two
            // in agreement.
            set
            {
                // With the default reference comparison, assigning the instance already cached is
                // ignored, so edits made on that instance are not serialized by assigning it back.
                if (this._propertiesModel != value)
                {
                    this._propertiesModel = value;

                    // Assigning null clears Properties to null; any later read then builds a fresh
                    // empty model.
                    Properties = this._propertiesModel != null ? global::Intersoft.Fensalix.SimpleJson.SerializeObject(this._propertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// Hook for property-change notifications, used here to keep the cached model consistent
        /// with the raw JSON.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Exact, case-sensitive match on the registered name "Properties"; changes to other
            // properties leave the cache alone.
            if (propertyName == "Properties")
            {
                // Clearing rather than reparsing defers the JSON work to the next read of
                // PropertiesModel.
                this._propertiesModel = null;
            }

            // Called after the cache is cleared, so any handler reacting to the change that reads
            // PropertiesModel sees the new JSON.
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Runs once, before the first access to any static member or instance of the type, so
        /// every metadata field is set before GetValue or SetValue can use it.
        /// </summary>
        static FulfillmentEvent()
        {   
            // The third constructor argument is true only for this registration, the one whose
            // property carries [PrimaryKey].
            FulfillmentEventIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.Guid>("FulfillmentEventId", false, true, false, "", "", null, true, false, false));
                                               
            // The fifth argument names "Fulfillment", the navigation property registered at the
            // end of this constructor, tying this key column to it.
            FulfillmentIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.Guid>("FulfillmentId", false, false, false, "Fulfillment", "", null, true, false, false));
                                              
            // Status is registered with a false second argument while Message through Longitude
            // use true; the same split recurs below for CreatedBy, CreatedDate, ModifiedBy,
            // ModifiedDate, IsDeleted, Timestamp and EventDate.
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.String>("Status", false, false, false, "", "", null, true, false, false));
                                   
            MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.String>("Message", true, false, false, "", "", null, true, false, false));
                                    
            CityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.String>("City", true, false, false, "", "", null, true, false, false));
                                 
            StatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.String>("State", true, false, false, "", "", null, true, false, false));
                                  
            ZipPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.String>("Zip", true, false, false, "", "", null, true, false, false));
                                
            CountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.String>("Country", true, false, false, "", "", null, true, false, false));
                                    
            AddressPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.String>("Address", true, false, false, "", "", null, true, false, false));
                                    
            // Latitude and Longitude are registered as nullable doubles, matching the double?
            // public properties.
            LatitudePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.Double?>("Latitude", true, false, false, "", "", null, true, false, false));
                                     
            LongitudePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.Double?>("Longitude", true, false, false, "", "", null, true, false, false));
                                      
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
                                      
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
                                        
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
                                       
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
                                         
            // SyncTime is the one nullable DateTime here; its true second argument matches the
            // other nullable registrations.
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
                                     
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
                                      
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
                                      
            // Raw JSON column behind PropertiesModel; null and empty both read back as an empty
            // model.
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.String>("Properties", true, false, false, "", "", null, true, false, false));
                                       
            // Registered after Properties although it is a plain DateTime column; the public
            // property reads and writes it the same way as the others.
            EventDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentEvent, global::System.DateTime>("EventDate", false, false, false, "", "", null, true, false, false));
                                      
            // Navigation registrations use a different constructor from the data columns and pass
            // QueryDirection.Input.
            FulfillmentPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<FulfillmentEvent, global::cyleTec.DomainModels.Commerce.Fulfillment>("Fulfillment", false, "", QueryDirection.Input));


            // Called only after every field above is assigned, so relation setup can see all of
            // this type's metadata.
            _Initialize();
        }

        /// <summary>
        /// Internal, so other code in the assembly can call it as well as the static constructor.
        /// </summary>
        internal static void _Initialize()
        {
            // Delegates to EntityRelations; its effect is defined there.
            EntityRelations.Initialize();
        }

        /// <summary>
        /// Gets or sets the value of the [FulfillmentEventId] property.
        /// </summary>    
        [PrimaryKey()]
        public global::System.Guid FulfillmentEventId
        {
            // Unboxing to a non-nullable Guid throws if GetValue returns null, so the getter needs
            // a stored Guid value.
            get { return (global::System.Guid)GetValue(FulfillmentEventIdPropertyMetadata); }
            // The value is boxed to object before it is passed to the untyped property store.
            set { this.SetValue(FulfillmentEventIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [FulfillmentId] property.
        /// </summary>    
        [ForeignKey(typeof(Fulfillment), "FulfillmentId", "Fulfillment", Name = "FK_FulfillmentEvents_Fulfillments")]
        public global::System.Guid FulfillmentId
        {
            // Holds the key of the related Fulfillment; the ForeignKey attribute above links it to
            // the navigation property of the same name.
            get { return (global::System.Guid)GetValue(FulfillmentIdPropertyMetadata); }
            set { this.SetValue(FulfillmentIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Status] property.
        /// </summary>    
        [MaxLength(50)]
        public global::System.String Status
        {
            // Status is limited to 50 characters by its attribute.
            get { return (global::System.String)GetValue(StatusPropertyMetadata); }
            set { this.SetValue(StatusPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Message] property.
        /// </summary>    
        [MaxLength(255)]
        public global::System.String Message
        {
            // Message allows null by its registration and is limited to 255 characters.
            get { return (global::System.String)GetValue(MessagePropertyMetadata); }
            set { this.SetValue(MessagePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [City] property.
        /// </summary>    
        [MaxLength(128)]
        public global::System.String City
        {
            // City, State and Country share a 128-character limit, while Zip below allows 50.
            get { return (global::System.String)GetValue(CityPropertyMetadata); }
            set { this.SetValue(CityPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [State] property.
        /// </summary>    
        [MaxLength(128)]
        public global::System.String State
        {
            get { return (global::System.String)GetValue(StatePropertyMetadata); }
            set { this.SetValue(StatePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Zip] property.
        /// </summary>    
        [MaxLength(50)]
        public global::System.String Zip
        {
            get { return (global::System.String)GetValue(ZipPropertyMetadata); }
            set { this.SetValue(ZipPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Country] property.
        /// </summary>    
        [MaxLength(128)]
        public global::System.String Country
        {
            get { return (global::System.String)GetValue(CountryPropertyMetadata); }
            set { this.SetValue(CountryPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Address] property.
        /// </summary>    
        [MaxLength(255)]
        public global::System.String Address
        {
            // Address allows 255 characters and may be null.
            get { return (global::System.String)GetValue(AddressPropertyMetadata); }
            set { this.SetValue(AddressPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Latitude] property.
        /// </summary>    
        public global::System.Double? Latitude
        {
            // The nullable cast gives null when the store holds null, unlike the value-type
            // getters.
            get { return (global::System.Double?)GetValue(LatitudePropertyMetadata); }
            set { this.SetValue(LatitudePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Longitude] property.
        /// </summary>    
        public global::System.Double? Longitude
        {
            // Longitude reads the same way as Latitude, returning null when no value is stored.
            get { return (global::System.Double?)GetValue(LongitudePropertyMetadata); }
            set { this.SetValue(LongitudePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [CreatedBy] property.
        /// </summary>    
        [MaxLength(255)]
        public global::System.String CreatedBy
        {
            // CreatedBy is limited to 255 characters, like ModifiedBy below.
            get { return (global::System.String)GetValue(CreatedByPropertyMetadata); }
            set { this.SetValue(CreatedByPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [CreatedDate] property.
        /// </summary>    
        public global::System.DateTime CreatedDate
        {
            // Unboxes to a non-nullable DateTime, so a null stored value would throw on read.
            get { return (global::System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { this.SetValue(CreatedDatePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [ModifiedBy] property.
        /// </summary>    
        [MaxLength(255)]
        public global::System.String ModifiedBy
        {
            // ModifiedBy shares the 255-character limit with CreatedBy.
            get { return (global::System.String)GetValue(ModifiedByPropertyMetadata); }
            set { this.SetValue(ModifiedByPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [ModifiedDate] property.
        /// </summary>    
        public global::System.DateTime ModifiedDate
        {
            // Unboxes to a non-nullable DateTime, like CreatedDate.
            get { return (global::System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { this.SetValue(ModifiedDatePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [SyncTime] property.
        /// </summary>    
        public global::System.DateTime? SyncTime
        {
            // Nullable, so an unset SyncTime reads as null instead of throwing.
            get { return (global::System.DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { this.SetValue(SyncTimePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [IsDeleted] property.
        /// </summary>    
        public global::System.Boolean IsDeleted
        {
            // Unboxes to a non-nullable bool, so a stored value is needed for the read to succeed.
            get { return (global::System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { this.SetValue(IsDeletedPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Timestamp] property.
        /// </summary>    
        [MaxLength(8)]
        public global::System.Byte[] Timestamp
        {
            // The byte array is returned as the store gives it; the attribute caps its length at
            // 8.
            get { return (global::System.Byte[])GetValue(TimestampPropertyMetadata); }
            set { this.SetValue(TimestampPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Properties] property.
        /// </summary>    
        public global::System.String Properties
        {
            // Setting this string raises a change that OnPropertyChanged uses to invalidate the
            // cached PropertiesModel.
            get { return (global::System.String)GetValue(PropertiesPropertyMetadata); }
            set { this.SetValue(PropertiesPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [EventDate] property.
        /// </summary>    
        public global::System.DateTime EventDate
        {
            // Unboxes to a non-nullable DateTime, so EventDate needs a stored value.
            get { return (global::System.DateTime)GetValue(EventDatePropertyMetadata); }
            set { this.SetValue(EventDatePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Fulfillment] navigation property.
        /// </summary>    
        [NavigationProperty(NavigationPropertyType.ScalarOptional)]
        public global::cyleTec.DomainModels.Commerce.Fulfillment Fulfillment
        {
            // Returns the related Fulfillment held in the store under the navigation metadata key,
            // or null when none is stored.
            get { return (global::cyleTec.DomainModels.Commerce.Fulfillment)GetValue(FulfillmentPropertyMetadata); }
            set { this.SetValue(FulfillmentPropertyMetadata, (object)value); }
        }

    }
}
