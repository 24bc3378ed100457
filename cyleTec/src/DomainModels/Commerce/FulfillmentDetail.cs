using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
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
    /// Represents the entity type that maps to the [Commerce/FulfillmentDetail] resource.
    /// </summary>
    public class FulfillmentDetail : EntityBase
    {
        /// <summary>
        /// Cached typed view of the Properties JSON. This class does not override
        /// OnPropertyChanged, so a direct write to Properties leaves an already-built model as it
        /// was.
        /// </summary>
        private FulfillmentDetailPropertiesModel _propertyModel;

        /// <summary>
        /// Identifies the FulfillmentDetailId entity property.
        /// </summary>	
        public static EntityProperty FulfillmentDetailIdPropertyMetadata;

        /// <summary>
        /// Identifies the FulfillmentId entity property.
        /// </summary>	
        public static EntityProperty FulfillmentIdPropertyMetadata;

        /// <summary>
        /// Identifies the OrderDetailId entity property.
        /// </summary>	
        public static EntityProperty OrderDetailIdPropertyMetadata;

        /// <summary>
        /// Identifies the CreatedBy entity property.
        /// </summary>	
        public static EntityProperty CreatedByPropertyMetadata;

        /// <summary>
        /// Identifies the CreatedDate entity property.
        /// </summary>	
        public static EntityProperty CreatedDatePropertyMetadata;

        /// <summary>
        /// Identifies the ModifiedBy entity property.
        /// </summary>	
        public static EntityProperty ModifiedByPropertyMetadata;

        /// <summary>
        /// Identifies the ModifiedDate entity property.
        /// </summary>	
        public static EntityProperty ModifiedDatePropertyMetadata;

        /// <summary>
        /// Identifies the SyncTime entity property.
        /// </summary>	
        public static EntityProperty SyncTimePropertyMetadata;

        /// <summary>
        /// Identifies the IsDeleted entity property.
        /// </summary>	
        public static EntityProperty IsDeletedPropertyMetadata;

        /// <summary>
        /// Identifies the Timestamp entity property.
        /// </summary>	
        public static EntityProperty TimestampPropertyMetadata;

        /// <summary>
        /// Identifies the Quantity entity property.
        /// </summary>	
        public static EntityProperty QuantityPropertyMetadata;

        /// <summary>
        /// Identifies the Properties entity property.
        /// </summary>	
        public static EntityProperty PropertiesPropertyMetadata;

        /// <summary>
        /// Identifies the Fulfillment navigation property.
        /// </summary>	
        public static EntityProperty FulfillmentPropertyMetadata;

        /// <summary>
        /// Identifies the OrderDetail navigation property.
        /// </summary>	
        public static EntityProperty OrderDetailPropertyMetadata;

        /// <summary>
        /// Kept out of serialization, because only the Properties string is persisted.
        /// </summary>
        [IgnoreDataMember]
        public FulfillmentDetailPropertiesModel PropertiesModel
        {
            // Never returns null. A null, empty or unparsable Properties string gives a new
            // default model.
            get
            {
                if (this._propertyModel == null)
                {
                    // Properties is read once into a local, so the check and the parse work on the
                    // same string.
                    var json = Properties;
                    if (!string.IsNullOrEmpty(json))
                    {
                        // Any deserialization failure is swallowed and replaced with a default
                        // model. Bad JSON looks the same as no settings.
                        try
                        {
                            this._propertyModel = global::Intersoft.Fensalix.SimpleJson.DeserializeObject<FulfillmentDetailPropertiesModel>(json);
                        }
                        catch
                        {
                        }
                    }
                    // Also covers a deserializer that returns null without throwing.
                    if (this._propertyModel == null)
                    {
                        this._propertyModel = new FulfillmentDetailPropertiesModel();
                    }
                }

                return this._propertyModel;
            }
            // Serializes the new model into Properties. Only the reference is compared, so
            // reassigning the same modified instance does not update the JSON.
            set
            {
                if (this._propertyModel != value)
                {
                    this._propertyModel = value;

                    // Assigning null sets Properties to null, and the next read then builds a
                    // default model.
                    Properties = this._propertyModel != null ? global::Intersoft.Fensalix.SimpleJson.SerializeObject(this._propertyModel) : null;
                }
            }
        }

        /// <summary>
        /// Registers all data and navigation properties once per type, before any accessor runs.
        /// Each static field is the key its accessor passes to GetValue and SetValue.
        /// </summary>
        static FulfillmentDetail()
        {   
            // The only registration with true as the third flag, matching [PrimaryKey] on
            // FulfillmentDetailId.
            FulfillmentDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.Guid>("FulfillmentDetailId", false, true, false, "", "", null, true, false, false));
                                                
            // Linked to the "Fulfillment" navigation registered below.
            FulfillmentIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.Guid>("FulfillmentId", false, false, false, "Fulfillment", "", null, true, false, false));
                                              
            // Linked to the "OrderDetail" navigation. Together with FulfillmentId, it records
            // which order line went into which shipment.
            OrderDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.Guid>("OrderDetailId", false, false, false, "OrderDetail", "", null, true, false, false));
                                            
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
                                      
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
                                        
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
                                       
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
                                         
            // SyncTime is the property named as the synchronization property in _Initialize. Both
            // names must stay in step.
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
                                     
            // IsDeleted is the property named as the logical-delete flag in _Initialize.
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
                                      
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
                                      
            // Quantity is a nullable double, so it allows fractional amounts and may be unset.
            QuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.Double?>("Quantity", true, false, false, "", "", null, true, false, false));
                                     
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<FulfillmentDetail, global::System.String>("Properties", true, false, false, "", "", null, true, false, false));
                                       
            // Both navigations are registered after the key fields they pair with.
            FulfillmentPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<FulfillmentDetail, global::cyleTec.DomainModels.Commerce.Fulfillment>("Fulfillment", false, "", QueryDirection.Input));
                                        
            OrderDetailPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<FulfillmentDetail, global::cyleTec.DomainModels.Commerce.OrderDetail>("OrderDetail", false, "", QueryDirection.Input));
                                        


            // Relation and sync setup run only after all properties exist, because they refer to
            // them by name.
            _Initialize();
        }

        /// <summary>
        /// Besides the relations, it marks SyncTime as the synchronization property and IsDeleted
        /// as the logical-delete property. The strings must match the registered property names.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            // The type is passed through the ExtendedEntities alias, which points to this same
            // namespace.
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterSynchronizationProperty(typeof(ExtendedEntities.FulfillmentDetail), "SyncTime");
            // Registered as the logical-delete flag, so deletions of this entity are marked
            // through IsDeleted.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(ExtendedEntities.FulfillmentDetail), "IsDeleted");
        }

        /// <summary>
        /// Gets or sets the value of the [FulfillmentDetailId] property.
        /// </summary>    
        [PrimaryKey()]
        public global::System.Guid FulfillmentDetailId
        {
            get { return (global::System.Guid)GetValue(FulfillmentDetailIdPropertyMetadata); }
            set { this.SetValue(FulfillmentDetailIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [FulfillmentId] property.
        /// </summary>    
        [ForeignKey(typeof(ExtendedEntities.Fulfillment), "FulfillmentId", "Fulfillment", Name = "FK_FulfillmentDetails_Fulfillments")]
        public global::System.Guid FulfillmentId
        {
            get { return (global::System.Guid)GetValue(FulfillmentIdPropertyMetadata); }
            set { this.SetValue(FulfillmentIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [OrderDetailId] property.
        /// </summary>    
        [ForeignKey(typeof(ExtendedEntities.OrderDetail), "OrderDetailId", "OrderDetail", Name = "FK_FulfillmentDetails_OrderDetails")]
        public global::System.Guid OrderDetailId
        {
            get { return (global::System.Guid)GetValue(OrderDetailIdPropertyMetadata); }
            set { this.SetValue(OrderDetailIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [CreatedBy] property.
        /// </summary>    
        [MaxLength(255)]
        public global::System.String CreatedBy
        {
            get { return (global::System.String)GetValue(CreatedByPropertyMetadata); }
            set { this.SetValue(CreatedByPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [CreatedDate] property.
        /// </summary>    
        [DateTimeSerialization(DateTimeKind.Utc)]
        public global::System.DateTime CreatedDate
        {
            // Stored as UTC by [DateTimeSerialization], as are ModifiedDate and SyncTime below.
            get { return (global::System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { this.SetValue(CreatedDatePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [ModifiedBy] property.
        /// </summary>    
        [MaxLength(255)]
        public global::System.String ModifiedBy
        {
            get { return (global::System.String)GetValue(ModifiedByPropertyMetadata); }
            set { this.SetValue(ModifiedByPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [ModifiedDate] property.
        /// </summary>    
        [DateTimeSerialization(DateTimeKind.Utc)]
        public global::System.DateTime ModifiedDate
        {
            get { return (global::System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { this.SetValue(ModifiedDatePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [SyncTime] property.
        /// </summary>    
        [DateTimeSerialization(DateTimeKind.Utc)]
        public global::System.DateTime? SyncTime
        {
            get { return (global::System.DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { this.SetValue(SyncTimePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [IsDeleted] property.
        /// </summary>    
        public global::System.Boolean IsDeleted
        {
            get { return (global::System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { this.SetValue(IsDeletedPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Timestamp] property.
        /// </summary>    
        [MaxLength(8)]
        public global::System.Byte[] Timestamp
        {
            get { return (global::System.Byte[])GetValue(TimestampPropertyMetadata); }
            set { this.SetValue(TimestampPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Quantity] property.
        /// </summary>    
        public global::System.Double? Quantity
        {
            // Null means no quantity has been given. It is not the same as zero.
            get { return (global::System.Double?)GetValue(QuantityPropertyMetadata); }
            set { this.SetValue(QuantityPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Properties] property.
        /// </summary>    
        public global::System.String Properties
        {
            get { return (global::System.String)GetValue(PropertiesPropertyMetadata); }
            set { this.SetValue(PropertiesPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [Fulfillment] navigation property.
        /// </summary>    
        [NavigationProperty(NavigationPropertyType.ScalarOptional)]
        public global::cyleTec.DomainModels.Commerce.Fulfillment Fulfillment
        {
            get { return (global::cyleTec.DomainModels.Commerce.Fulfillment)GetValue(FulfillmentPropertyMetadata); }
            set { this.SetValue(FulfillmentPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Gets or sets the value of the [OrderDetail] navigation property.
        /// </summary>    
        [NavigationProperty(NavigationPropertyType.ScalarOptional)]
        public global::cyleTec.DomainModels.Commerce.OrderDetail OrderDetail
        {
            // Optional navigation to the order line. It may be null while OrderDetailId is set.
            get { return (global::cyleTec.DomainModels.Commerce.OrderDetail)GetValue(OrderDetailPropertyMetadata); }
            set { this.SetValue(OrderDetailPropertyMetadata, (object)value); }
        }

/// <summary>
        /// Gets a value identifying the name of the entity.
        /// </summary>
        [IgnoreDataMember]
        public string EntityName
        {
            // Fixed display name, not derived from the type name.
            get { return "Fulfillment Detail"; }
        }

        /// <summary>
        /// Gets a value containing the representation of the primary key of this object as a string.
        /// </summary>
        [IgnoreDataMember]
        public string PrimaryKey
        {
            // Uses Guid.ToString(), the default hyphenated format, for example
            // "00000000-0000-0000-0000-000000000000" for an unset key.
            get { return FulfillmentDetailId.ToString(); }
        }
    }
}
