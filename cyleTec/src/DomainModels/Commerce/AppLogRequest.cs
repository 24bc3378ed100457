namespace cyleTec.DomainModels.Commerce
{
    #region Using Directives
    using System;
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
    /// Defines an entity that represents an entity row from Commerce.AppLogRequests table.
    /// </summary>
    public class AppLogRequest : EntityBase
    {
        #region Metadata
        
        /// <summary>
        /// Defines a metadata that represents the AppLogRequestId property.
        /// </summary>
        public static EntityProperty AppLogRequestIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLogRequest, System.Guid>("AppLogRequestId", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the AppLogId property.
        /// </summary>
        public static EntityProperty AppLogIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLogRequest, System.Guid>("AppLogId", false, false, false, "AppLog", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the Properties property.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLogRequest, string>("Properties", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the TimeStamp property.
        /// </summary>
        public static EntityProperty TimeStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLogRequest, System.DateTime>("TimeStamp", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the AppLog navigation property.
        /// </summary>
        public static EntityProperty AppLogPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<AppLogRequest, AppLog>("AppLog", false, "", QueryDirection.BackwardOnly));

        #endregion
        
        #region Static Constructor
        
        /// <summary>
        /// Initializes the static members of the AppLogRequest class.
        /// </summary>
        static AppLogRequest()
        {
            // Runs relation setup before this type is first used, so the link back to AppLog is
            // known before any query or save.
            _Initialize();
        }
        
        /// <summary>
        /// This hides the base class member of the same name, so relation setup is reached from
        /// this type's static constructor.
        /// </summary>
        internal new static void _Initialize()
        {
            // The same relation setup is shared with AppLog and AppLogDetail, so it is reached
            // once for each of these entity types that gets loaded.
            EntityRelations.Initialize();
        }

        #endregion
        
        #region Underlying Model Properties
        
        /// <summary>
        /// Gets or sets the value for the AppLogRequestId property.
        /// </summary>
        [PrimaryKey()]
        public System.Guid AppLogRequestId
        {
            get { return (System.Guid)GetValue(AppLogRequestIdPropertyMetadata); }
            set { this.SetValue(AppLogRequestIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the AppLogId property.
        /// </summary>
        [ForeignKey(typeof(AppLog), "AppLogId", "AppLog", Name="FK_AppLogRequests_AppLogs")]
        public System.Guid AppLogId
        {
            // AppLogId is a non-nullable Guid and the foreign key to AppLog, so every request must
            // point at an existing log; an unset value reads as Guid.Empty.
            get { return (System.Guid)GetValue(AppLogIdPropertyMetadata); }
            set { this.SetValue(AppLogIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the Properties property.
        /// </summary>
        public string Properties
        {
            // Properties is the only free text field on a request and is registered as nullable.
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { this.SetValue(PropertiesPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the TimeStamp property.
        /// </summary>
        public System.DateTime TimeStamp
        {
            get { return (System.DateTime)GetValue(TimeStampPropertyMetadata); }
            set { this.SetValue(TimeStampPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Represents a navigation property for the AppLog value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.HasOne)]
        public AppLog AppLog
        {
            // This reference is registered BackwardOnly and is the reverse side of
            // AppLog.AppLogRequests.
            get { return (AppLog)GetValue(AppLogPropertyMetadata); }
            set { this.SetValue(AppLogPropertyMetadata, value); }
        }
        
        #endregion
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AppLogRequest class.
        /// </summary>
        public AppLogRequest()
        {
        }
        
        #endregion
        
        #region Implicit Properties

        #endregion
    }
}
