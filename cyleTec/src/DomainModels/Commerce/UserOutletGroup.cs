namespace cyleTec.DomainModels.Commerce {
    using System;
    using System.ComponentModel.DataAnnotations;
    using MaxLengthAttribute = Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute;
    using ForeignKeyAttribute = Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute;
    using System.Linq;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.EntityModel.Query;
    
    /// <summary>
    /// Represents the domain entity for the [UserOutletGroup] table.
    /// </summary>
    public class UserOutletGroup : EntityBase {

        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="UserOutletGroupId" /> property.
        /// </summary>
        public static EntityProperty UserOutletGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserOutletGroup, System.Guid>
            (
                propertyName: "UserOutletGroupId", 
                allowNulls: false, 
                isKey: true, 
                isForeignKey: false, 
                foreignKeyName: "", 
                friendlyName: "", 
                defaultValue: null, 
                isElement: true, 
                isAttribute: false, 
                isRequired: false
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="UserId" /> property.
        /// </summary>
        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserOutletGroup, System.Guid>
            (
                propertyName: "UserId", 
                allowNulls: false, 
                isKey: false, 
                isForeignKey: false, 
                foreignKeyName: "User", 
                friendlyName: "", 
                defaultValue: null, 
                isElement: true, 
                isAttribute: false, 
                isRequired: false
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="OutletGroupId" /> property.
        /// </summary>
        public static EntityProperty OutletGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserOutletGroup, System.Guid>
            (
                propertyName: "OutletGroupId", 
                allowNulls: false, 
                isKey: false, 
                isForeignKey: false, 
                foreignKeyName: "OutletGroup", 
                friendlyName: "", 
                defaultValue: null, 
                isElement: true, 
                isAttribute: false, 
                isRequired: false
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="CreatedBy" /> property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserOutletGroup, String>
            (
                propertyName: "CreatedBy", 
                allowNulls: false, 
                isKey: false, 
                isForeignKey: false, 
                foreignKeyName: "", 
                friendlyName: "", 
                defaultValue: null, 
                isElement: true, 
                isAttribute: false, 
                isRequired: false
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="CreatedDate" /> property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserOutletGroup, System.DateTime>
            (
                propertyName: "CreatedDate", 
                allowNulls: false, 
                isKey: false, 
                isForeignKey: false, 
                foreignKeyName: "", 
                friendlyName: "", 
                defaultValue: null, 
                isElement: true, 
                isAttribute: false, 
                isRequired: false
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="ModifiedBy" /> property.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserOutletGroup, String>
            (
                propertyName: "ModifiedBy", 
                allowNulls: false, 
                isKey: false, 
                isForeignKey: false, 
                foreignKeyName: "", 
                friendlyName: "", 
                defaultValue: null, 
                isElement: true, 
                isAttribute: false, 
                isRequired: false
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="ModifiedDate" /> property.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserOutletGroup, System.DateTime>
            (
                propertyName: "ModifiedDate", 
                allowNulls: false, 
                isKey: false, 
                isForeignKey: false, 
                foreignKeyName: "", 
                friendlyName: "", 
                defaultValue: null, 
                isElement: true, 
                isAttribute: false, 
                isRequired: false
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="SyncTime" /> property.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserOutletGroup, System.Nullable<System.DateTime>>
            (
                propertyName: "SyncTime", 
                allowNulls: true, 
                isKey: false, 
                isForeignKey: false, 
                foreignKeyName: "", 
                friendlyName: "", 
                defaultValue: null, 
                isElement: true, 
                isAttribute: false, 
                isRequired: false
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="IsDeleted" /> property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserOutletGroup, System.Boolean>
            (
                propertyName: "IsDeleted", 
                allowNulls: false, 
                isKey: false, 
                isForeignKey: false, 
                foreignKeyName: "", 
                friendlyName: "", 
                defaultValue: null, 
                isElement: true, 
                isAttribute: false, 
                isRequired: false
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="Timestamp" /> property.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserOutletGroup, System.Byte[]>
            (
                propertyName: "Timestamp", 
                allowNulls: false, 
                isKey: false, 
                isForeignKey: false, 
                foreignKeyName: "", 
                friendlyName: "", 
                defaultValue: null, 
                isElement: true, 
                isAttribute: false, 
                isRequired: false
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="OutletGroup" /> property.
        /// </summary>
        public static EntityProperty OutletGroupPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<UserOutletGroup, OutletGroup>
            (
                propertyName: "OutletGroup", 
                allowNulls: false, 
                foreignKeyName: "", 
                direction: QueryDirection.Ascending
            )
        );
        
        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="User" /> property.
        /// </summary>
        public static EntityProperty UserPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<UserOutletGroup, User>
            (
                propertyName: "User", 
                allowNulls: false, 
                foreignKeyName: "", 
                direction: QueryDirection.Ascending
            )
        );

        /// <summary>
        /// Initializes the static members of the <see cref="UserOutletGroup"/> class.
        /// </summary>
        static UserOutletGroup() {
            // Registration happens once per type, when the type is first used. The static metadata
            // fields are initialised before this line runs.
            _Initialize();
        }
        
        /// <summary>
        /// Initializes any entity relations for this entity.
        /// </summary>
        internal static void _Initialize() {
            // Initializes the relations of all entities so that the OutletGroup and User
            // navigation properties can be resolved. Unlike UserLogin, this entity registers no
            // synchronisation or soft-delete property here, even though it has SyncTime and
            // IsDeleted fields.
            EntityRelations.Initialize();
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="UserOutletGroupId"/> property.
        /// </summary>
        /// <value>The value for the <see cref="UserOutletGroupId"/> property.</value>
        [PrimaryKey]
        public System.Guid UserOutletGroupId {
            // The row has its own key, separate from the two foreign keys, so this key does not
            // stop the same user and outlet group pair from appearing twice.
            get { return (System.Guid)GetValue(UserOutletGroupIdPropertyMetadata); }
            set { SetValue(UserOutletGroupIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="UserId"/> property.
        /// </summary>
        /// <value>The value for the <see cref="UserId"/> property.</value>
        [ForeignKey( typeof(User), "UserId", "User", Name = "FK_UserOutletGroups_Users" )]
        public System.Guid UserId {
            // Foreign key to User. Many rows may share one UserId, which is how one staff member
            // is assigned to several outlet groups.
            get { return (System.Guid)GetValue(UserIdPropertyMetadata); }
            set { SetValue(UserIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="OutletGroupId"/> property.
        /// </summary>
        /// <value>The value for the <see cref="OutletGroupId"/> property.</value>
        [ForeignKey( typeof(OutletGroup), "OutletGroupId", "OutletGroup", Name = "FK_UserOutletGroups_OutletGroups" )]
        public System.Guid OutletGroupId {
            // Foreign key to OutletGroup. The metadata does not allow nulls, so every assignment
            // must name an outlet group.
            get { return (System.Guid)GetValue(OutletGroupIdPropertyMetadata); }
            set { SetValue(OutletGroupIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="CreatedBy"/> property.
        /// </summary>
        /// <value>The value for the <see cref="CreatedBy"/> property.</value>
        [MaxLength(255)]
        public System.String CreatedBy {
            get { return (System.String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="CreatedDate"/> property.
        /// </summary>
        /// <value>The value for the <see cref="CreatedDate"/> property.</value>
        [DateTimeSerialization( System.DateTimeKind.Utc)]
        public System.DateTime CreatedDate {
            // Serialised as UTC, so assigned values should be UTC times.
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="ModifiedBy"/> property.
        /// </summary>
        /// <value>The value for the <see cref="ModifiedBy"/> property.</value>
        [MaxLength(255)]
        public System.String ModifiedBy {
            get { return (System.String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="ModifiedDate"/> property.
        /// </summary>
        /// <value>The value for the <see cref="ModifiedDate"/> property.</value>
        [DateTimeSerialization( System.DateTimeKind.Utc)]
        public System.DateTime ModifiedDate {
            // Serialised as UTC, the same as CreatedDate.
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="SyncTime"/> property.
        /// </summary>
        /// <value>The value for the <see cref="SyncTime"/> property.</value>
        [DateTimeSerialization( System.DateTimeKind.Utc)]
        public System.Nullable<System.DateTime> SyncTime {
            // Nullable, so an empty value is allowed. This property is not registered as the
            // synchronisation property in _Initialize.
            get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="IsDeleted"/> property.
        /// </summary>
        /// <value>The value for the <see cref="IsDeleted"/> property.</value>
        public System.Boolean IsDeleted {
            // Only a plain field here. Nothing in this class registers it as the soft-delete
            // property, so deletes are not turned into setting this flag.
            get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="Timestamp"/> property.
        /// </summary>
        /// <value>The value for the <see cref="Timestamp"/> property.</value>
        [MaxLength(8)]
        public System.Byte[] Timestamp {
            // Limited to 8 bytes by MaxLength(8) and treated as an opaque value.
            get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="OutletGroup"/> property.
        /// </summary>
        /// <value>The value for the <see cref="OutletGroup"/> property.</value>
        [NavigationProperty( NavigationPropertyType.Single)]
        public cyleTec.DomainModels.Commerce.OutletGroup OutletGroup {
            // The navigation counterpart of OutletGroupId. Both are bound through the
            // "OutletGroup" name in the ForeignKey attribute.
            get { return (cyleTec.DomainModels.Commerce.OutletGroup)GetValue(OutletGroupPropertyMetadata); }
            set { SetValue(OutletGroupPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="User"/> property.
        /// </summary>
        /// <value>The value for the <see cref="User"/> property.</value>
        [NavigationProperty( NavigationPropertyType.Single)]
        public cyleTec.DomainModels.Commerce.User User {
            // The navigation counterpart of UserId, bound through the "User" name in the
            // ForeignKey attribute.
            get { return (cyleTec.DomainModels.Commerce.User)GetValue(UserPropertyMetadata); }
            set { SetValue(UserPropertyMetadata, value); }
        }
    }
}
