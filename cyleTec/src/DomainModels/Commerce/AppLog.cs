namespace cyleTec.DomainModels.Commerce
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Linq;
    
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.LinqToSql;
    using Intersoft.Fensalix.Data.Querying;
    using Intersoft.Fensalix.Data.Repositories;
    #endregion

    /// <summary>
    /// Defines an entity that represents an entity row from Commerce.AppLogs table.
    /// </summary>
    public class AppLog : EntityBase
    {
        #region Metadata
        
        /// <summary>
        /// Defines a metadata that represents the AppLogId property.
        /// </summary>
        public static EntityProperty AppLogIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLog, System.Guid>("AppLogId", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the UserId property.
        /// </summary>
        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLog, System.Nullable<System.Guid>>("UserId", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the AppId property.
        /// </summary>
        public static EntityProperty AppIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLog, string>("AppId", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the Message property.
        /// </summary>
        public static EntityProperty MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLog, string>("Message", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the Properties property.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLog, string>("Properties", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the ActivityType property.
        /// </summary>
        public static EntityProperty ActivityTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLog, string>("ActivityType", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the Status property.
        /// </summary>
        public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLog, string>("Status", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the TimeStamp property.
        /// </summary>
        public static EntityProperty TimeStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLog, System.DateTime>("TimeStamp", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the Category property.
        /// </summary>
        public static EntityProperty CategoryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLog, string>("Category", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the StoreSalesChannelId property.
        /// </summary>
        public static EntityProperty StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLog, Nullable<System.Guid>>("StoreSalesChannelId", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the AppLogDetails navigation property.
        /// </summary>
        public static EntityProperty AppLogDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<AppLog, RelatedList<AppLogDetail>>("AppLogDetails", false, "", QueryDirection.ForwardOnly));
        
        /// <summary>
        /// Defines a metadata that represents the AppLogRequests navigation property.
        /// </summary>
        public static EntityProperty AppLogRequestsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<AppLog, RelatedList<AppLogRequest>>("AppLogRequests", false, "", QueryDirection.ForwardOnly));
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the AppLog class.
        /// </summary>
        public AppLog()
        {
        }
        
        /// <summary>
        /// Initializes the list navigation properties.
        /// </summary>
        protected override void Initialize()
        {
            // The base initialization runs first so the entity's value store exists before the
            // related lists are assigned through SetValue below.
            base.Initialize();

            // Each list is bound to this entity and to its navigation metadata, so items added to
            // it are tracked as children of this log; replacing the list later drops that binding
            // unless the new list is built the same way.
            this.AppLogDetails = new RelatedList<AppLogDetail>(this, AppLogDetailsPropertyMetadata);
            // Requests get their own list bound to the AppLogRequests metadata; details and
            // requests are kept apart even though both point back to the same AppLog.
            this.AppLogRequests = new RelatedList<AppLogRequest>(this, AppLogRequestsPropertyMetadata);
        }
        
        #endregion
        
        #region Static Constructor
        
        /// <summary>
        /// Initializes the static members of the AppLog class.
        /// </summary>
        static AppLog()
        {
            // The static constructor runs before any static member is used, so relation setup
            // happens before the first metadata lookup or instance of this type.
            _Initialize();
        }
        
        /// <summary>
        /// This hides the base class member of the same name, so each entity type calls relation
        /// setup from its own static constructor.
        /// </summary>
        internal new static void _Initialize()
        {
            // Every entity class calls this same method, so it is reached once per entity type
            // that gets loaded; the links between AppLog, its details and its requests rely on it
            // having run.
            EntityRelations.Initialize();
        }

        #endregion
        
        #region Underlying Model Properties
        
        /// <summary>
        /// Gets or sets the value for the AppLogId property.
        /// </summary>
        [PrimaryKey()]
        public System.Guid AppLogId
        {
            // The cast unboxes the stored value, so the metadata for this property must stay
            // registered with the Guid type or this getter throws.
            get { return (System.Guid)GetValue(AppLogIdPropertyMetadata); }
            set { this.SetValue(AppLogIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the UserId property.
        /// </summary>
        public Nullable<System.Guid> UserId
        {
            // UserId is registered as nullable, so a log entry may have no user and callers must
            // handle a null value here.
            get { return (Nullable<System.Guid>)GetValue(UserIdPropertyMetadata); }
            set { this.SetValue(UserIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the AppId property.
        /// </summary>
        [MaxLength(50)]
        public string AppId
        {
            // AppId is limited to 50 characters here, while AppMapping allows 100 for its own
            // AppId; a value that fits a mapping can be too long for a log entry.
            get { return (string)GetValue(AppIdPropertyMetadata); }
            set { this.SetValue(AppIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the Message property.
        /// </summary>
        public string Message
        {
            get { return (string)GetValue(MessagePropertyMetadata); }
            set { this.SetValue(MessagePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the Properties property.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { this.SetValue(PropertiesPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the ActivityType property.
        /// </summary>
        [MaxLength(50)]
        public string ActivityType
        {
            // ActivityType is registered as not nullable, unlike most text fields of this entity,
            // so every log entry is expected to carry one.
            get { return (string)GetValue(ActivityTypePropertyMetadata); }
            set { this.SetValue(ActivityTypePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the Status property.
        /// </summary>
        [MaxLength(50)]
        public string Status
        {
            get { return (string)GetValue(StatusPropertyMetadata); }
            set { this.SetValue(StatusPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the TimeStamp property.
        /// </summary>
        public System.DateTime TimeStamp
        {
            // TimeStamp is a non-nullable DateTime; an entry never assigned one reads back as
            // DateTime.MinValue rather than null.
            get { return (System.DateTime)GetValue(TimeStampPropertyMetadata); }
            set { this.SetValue(TimeStampPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the Category property.
        /// </summary>
        public string Category
        {
            get { return (string)GetValue(CategoryPropertyMetadata); }
            set { this.SetValue(CategoryPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the StoreSalesChannelId property.
        /// </summary>
        public Nullable<System.Guid> StoreSalesChannelId
        {
            // The store sales channel is optional and nullable, so logs not tied to a channel
            // leave it empty.
            get { return (Nullable<System.Guid>)GetValue(StoreSalesChannelIdPropertyMetadata); }
            set { this.SetValue(StoreSalesChannelIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Represents a navigation property for the AppLogDetails value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.HasMany)]
        public RelatedList<AppLogDetail> AppLogDetails
        {
            // The list is only present after Initialize has run; this navigation is registered
            // ForwardOnly, so it is loaded from the log toward its details.
            get { return (RelatedList<AppLogDetail>)GetValue(AppLogDetailsPropertyMetadata); }
            set { this.SetValue(AppLogDetailsPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Represents a navigation property for the AppLogRequests value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.HasMany)]
        public RelatedList<AppLogRequest> AppLogRequests
        {
            // The requests navigation is registered ForwardOnly in the same way as the details
            // list.
            get { return (RelatedList<AppLogRequest>)GetValue(AppLogRequestsPropertyMetadata); }
            set { this.SetValue(AppLogRequestsPropertyMetadata, value); }
        }
        
        #endregion

        #region Implicit Properties


        #endregion
    }
}
