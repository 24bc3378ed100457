/*
 * Represents an activity log row as an entity whose values are held in the EntityBase store under
 * static EntityProperty keys. Every property forwards to GetValue or SetValue with its key. The
 * static constructor registers thirteen data and navigation keys and then calls
 * EntityRelations.Initialize. An entry names the acting user through a foreign key and the
 * affected record through an EntityId and EntityType pair. It also holds an activity type and
 * time, with optional outlet, sync time, message, status and free-form properties text.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class ActivityLog : EntityBase
    {
        #region PropertyMetadata Fields
        
        /// <summary>
        /// These registrations run in declaration order before the static constructor body. The
        /// third argument is true only for ActivityLogId, the property marked with the
        /// PrimaryKeyAttribute.
        /// </summary>
        public static EntityProperty ActivityLogIdPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, System.Guid>("ActivityLogId", false, true, false, "", "", null, true, false, false ));
        /// <summary>
        /// OutletId is registered with no navigation name and has no ForeignKeyAttribute. In this
        /// class it is an unlinked optional id, unlike UserId, which names its User navigation.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, System.Nullable<System.Guid>>("OutletId", true, false, false, "", "", null, true, false, false ));
        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, System.Guid>("UserId", false, false, false, "User", "", null, true, false, false ));
        /// <summary>
        /// EntityId carries no foreign key, so the metadata ties it to no single table. EntityType,
        /// a string of up to 255 characters, is stored beside it to tell which kind of record the
        /// id belongs to.
        /// </summary>
        public static EntityProperty EntityIdPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, System.Guid>("EntityId", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty EntityTypePropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, string>("EntityType", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty ActivityTypePropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, string>("ActivityType", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty ActivityTimePropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, System.DateTime>("ActivityTime", false, false, false, "", "", null, true, false, false ));
        /// <summary>
        /// Properties, Message, SyncTime and Status are registered with the second flag true, as
        /// are the other optional columns. Properties and Message have no MaxLengthAttribute,
        /// unlike the other strings.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, string>("Properties", true, false, false, "", "", null, true, false, false ));
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false ));
        /// <summary>
        /// Timestamp is an 8-byte array, per its MaxLengthAttribute, and is registered with the
        /// second flag false.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false ));
        public static EntityProperty MessagePropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, string>("Message", true, false, false, "", "", null, true, false, false ));
        public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register( new DataEntityProperty<ActivityLog, string>("Status", true, false, false, "", "", null, true, false, false ));
        
        /// <summary>
        /// The User navigation has its own key, separate from UserId.
        /// </summary>
        public static EntityProperty UserPropertyMetadata = EntityMetadata.Register( new NavigationScalarEntityProperty<ActivityLog, User>("User", false, "", QueryDirection.Output));
        #endregion

        #region PropertyMetadata Initializer
        /// <summary>
        /// The first touch of the type runs the field registrations above, then this body.
        /// </summary>
        static ActivityLog()
        {
            _Initialize();
        }

        /// <summary>
        /// A call from elsewhere in the assembly on an uninitialised type first runs the static
        /// constructor, which calls this too, so EntityRelations.Initialize runs twice in that
        /// case.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize ();
        }
        #endregion


        #region Entity Properties
        [global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.Guid ActivityLogId
        {
            get
            {
                return (System.Guid)GetValue(ActivityLogIdPropertyMetadata);
            }
            set
            {
                SetValue(ActivityLogIdPropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// Guid? here, so a log entry can be saved without an outlet. A null stored value casts to
        /// an empty nullable.
        /// </summary>
        public System.Nullable<System.Guid> OutletId
        {
            get
            {
                return (System.Nullable<System.Guid>)GetValue(OutletIdPropertyMetadata);
            }
            set
            {
                SetValue(OutletIdPropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// Required key, tied to User by the named constraint. Every entry therefore records a
        /// user.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute( typeof(User), "UserId", "User", Name = "FK_ActivityLogs_Users")]
        public System.Guid UserId
        {
            get
            {
                return (System.Guid)GetValue(UserIdPropertyMetadata);
            }
            set
            {
                SetValue(UserIdPropertyMetadata, value);
                
            }
        }
        
        public System.Guid EntityId
        {
            get
            {
                return (System.Guid)GetValue(EntityIdPropertyMetadata);
            }
            set
            {
                SetValue(EntityIdPropertyMetadata, value);
                
            }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string EntityType
        {
            get
            {
                return (string)GetValue(EntityTypePropertyMetadata);
            }
            set
            {
                SetValue(EntityTypePropertyMetadata, value);
                
            }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
        public string ActivityType
        {
            get
            {
                return (string)GetValue(ActivityTypePropertyMetadata);
            }
            set
            {
                SetValue(ActivityTypePropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// ActivityTime is required, while SyncTime is an optional Guid-free DateTime? that stays
        /// null until some code sets it.
        /// </summary>
        public System.DateTime ActivityTime
        {
            get
            {
                return (System.DateTime)GetValue(ActivityTimePropertyMetadata);
            }
            set
            {
                SetValue(ActivityTimePropertyMetadata, value);
                
            }
        }
        
        public string Properties
        {
            get
            {
                return (string)GetValue(PropertiesPropertyMetadata);
            }
            set
            {
                SetValue(PropertiesPropertyMetadata, value);
                
            }
        }
        
        public System.Nullable<System.DateTime> SyncTime
        {
            get
            {
                return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// The getter returns whatever array object SetValue stored. The attribute declares an
        /// 8-byte limit.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
        public System.Byte[] Timestamp
        {
            get
            {
                return (System.Byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
                
            }
        }
        
        public string Message
        {
            get
            {
                return (string)GetValue(MessagePropertyMetadata);
            }
            set
            {
                SetValue(MessagePropertyMetadata, value);
                
            }
        }
        
        /// <summary>
        /// Status is a string of up to 50 characters, the same limit as ActivityType.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
        public string Status
        {
            get
            {
                return (string)GetValue(StatusPropertyMetadata);
            }
            set
            {
                SetValue(StatusPropertyMetadata, value);
                
            }
        }
        
        #endregion
        
        #region Navigation Properties
        /// <summary>
        /// Scalar navigation to the acting user, read through the key registered with
        /// QueryDirection.Output.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
        public global::cyleTec.DomainModels.Commerce.User User
        {
            get
            {
                return (global::cyleTec.DomainModels.Commerce.User)GetValue(UserPropertyMetadata);
            }
            set 
            {
                SetValue(UserPropertyMetadata, value); 
            }
        }
                
        #endregion
    }
}
