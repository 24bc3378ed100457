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
    /// Defines an entity that represents an entity row from Commerce.AppLogDetails table.
    /// </summary>
    public class AppLogDetail : EntityBase
    {
        #region Metadata
        
        /// <summary>
        /// Defines a metadata that represents the AppLogDetailId property.
        /// </summary>
        public static EntityProperty AppLogDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLogDetail, System.Guid>("AppLogDetailId", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the AppLogId property.
        /// </summary>
        public static EntityProperty AppLogIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLogDetail, System.Guid>("AppLogId", false, false, false, "AppLog", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the Properties property.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLogDetail, string>("Properties", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the TimeStamp property.
        /// </summary>
        public static EntityProperty TimeStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AppLogDetail, System.DateTime>("TimeStamp", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Defines a metadata that represents the AppLog navigation property.
        /// </summary>
        public static EntityProperty AppLogPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<AppLogDetail, AppLog>("AppLog", false, "", QueryDirection.BackwardOnly));

        #endregion
        
        #region Static Constructor
        
        /// <summary>
        /// Initializes the static members of the AppLogDetail class.
        /// </summary>
        static AppLogDetail()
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
            // The same relation setup is called from AppLog and AppLogRequest, so it is reached
            // once for each of these entity types that gets loaded.
            EntityRelations.Initialize();
        }

        #endregion
        
        #region Underlying Model Properties
        
        /// <summary>
        /// Gets or sets the value for the AppLogDetailId property.
        /// </summary>
        [PrimaryKey()]
        public System.Guid AppLogDetailId
        {
            get { return (System.Guid)GetValue(AppLogDetailIdPropertyMetadata); }
            set { this.SetValue(AppLogDetailIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the AppLogId property.
        /// </summary>
        [ForeignKey(typeof(AppLog), "AppLogId", "AppLog", Name="FK_AppLogDetails_AppLogs")]
        public System.Guid AppLogId
        {
            // AppLogId is a non-nullable Guid and the foreign key to AppLog, so every detail must
            // belong to a log; an unset value reads as Guid.Empty.
            get { return (System.Guid)GetValue(AppLogIdPropertyMetadata); }
            set { this.SetValue(AppLogIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value for the Properties property.
        /// </summary>
        public string Properties
        {
            // Properties is the only free text field on a detail and is registered as nullable.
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
            // This reference is registered BackwardOnly, so it is resolved from the detail back to
            // its parent log and is the reverse of AppLog.AppLogDetails.
            get { return (AppLog)GetValue(AppLogPropertyMetadata); }
            set { this.SetValue(AppLogPropertyMetadata, value); }
        }
        
        #endregion
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AppLogDetail class.
        /// </summary>
        public AppLogDetail()
        {
        }
        
        #endregion
        
        #region Implicit Properties

        #endregion
    }
}
