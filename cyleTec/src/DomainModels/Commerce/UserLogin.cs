namespace cyleTec.DomainModels.Commerce {
    using System;
    using System.ComponentModel.DataAnnotations;
    using MaxLengthAttribute = Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute;
    using ForeignKeyAttribute = Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute;
    using System.Linq;
    using System.Runtime.Serialization;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.EntityModel.Query;
    
    /// <summary>
    /// Represents the domain entity for the [UserLogin] table.
    /// </summary>
    public class UserLogin : EntityBase {

        /// <summary>
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="UserId" /> property.
        /// </summary>
        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, System.Guid>
            (
                propertyName: "UserId", 
                allowNulls: false, 
                isKey: true, 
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
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="Username" /> property.
        /// </summary>
        public static EntityProperty UsernamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, String>
            (
                propertyName: "Username", 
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
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="PasswordHash" /> property.
        /// </summary>
        public static EntityProperty PasswordHashPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, String>
            (
                propertyName: "PasswordHash", 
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
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="PinHash" /> property.
        /// </summary>
        public static EntityProperty PinHashPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, String>
            (
                propertyName: "PinHash", 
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
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="CreatedBy" /> property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, String>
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
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, System.DateTime>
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
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, String>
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
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, System.DateTime>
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
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, System.Nullable<System.DateTime>>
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
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, System.Boolean>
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
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserLogin, System.Byte[]>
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
        /// The <see cref="EntityProperty" /> that represents the metadata for the <see cref="User" /> property.
        /// </summary>
        public static EntityProperty UserPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<UserLogin, User>
            (
                propertyName: "User", 
                allowNulls: false, 
                foreignKeyName: "", 
                direction: QueryDirection.Ascending
            )
        );

        /// <summary>
        /// Initializes the static members of the <see cref="UserLogin"/> class.
        /// </summary>
        static UserLogin() {
            // Registration runs in the static constructor, so it happens once per type, before the
            // first instance or static member is used. The metadata fields above are static
            // initializers, so they are already registered when this line runs.
            _Initialize();
        }
        
        /// <summary>
        /// Initializes any entity relations for this entity.
        /// </summary>
        internal static void _Initialize() {
            // Initializes the relations of all entities, not only this one, because navigation
            // properties such as User need the other entity types registered. Any entity's static
            // constructor can be the first to run, so each one makes this call.
            EntityRelations.Initialize();
            // Marks SyncTime as the property used for offline synchronisation. The name must match
            // the registered propertyName string exactly. Renaming the property without changing
            // this string would break the link at run time, and the compiler would not report it.
            EntityMetadata.RegisterSynchronizationProperty(typeof(UserLogin), "SyncTime");
            // Marks IsDeleted as the soft-delete flag, so a delete sets it to true instead of
            // removing the row. This keeps the deletion as a record that offline synchronisation
            // can send on. As with SyncTime, the string must match the registered property name.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(UserLogin), "IsDeleted");
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="UserId"/> property.
        /// </summary>
        /// <value>The value for the <see cref="UserId"/> property.</value>
        [PrimaryKey]
        [ForeignKey( typeof(User), "UserId", "User", Name = "FK_UserLogins_Users" )]
        public System.Guid UserId {
            // The value is unboxed from the entity's value store. UserId is a non-nullable Guid,
            // so this cast can throw if the store ever holds null for it.
            get { return (System.Guid)GetValue(UserIdPropertyMetadata); }
            set { SetValue(UserIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="Username"/> property.
        /// </summary>
        /// <value>The value for the <see cref="Username"/> property.</value>
        [MaxLength(255)]
        public System.String Username {
            // MaxLength(255) is a data-annotation limit. Allowing null values is set separately in
            // the metadata above, where allowNulls is false.
            get { return (System.String)GetValue(UsernamePropertyMetadata); }
            set { SetValue(UsernamePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="PasswordHash"/> property.
        /// </summary>
        /// <value>The value for the <see cref="PasswordHash"/> property.</value>
        public System.String PasswordHash {
            // Holds a hash, not the password itself. Its metadata sets allowNulls to false, so
            // every login row is expected to carry a password hash.
            get { return (System.String)GetValue(PasswordHashPropertyMetadata); }
            set { SetValue(PasswordHashPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="PinHash"/> property.
        /// </summary>
        /// <value>The value for the <see cref="PinHash"/> property.</value>
        public System.String PinHash {
            // Unlike PasswordHash, this is registered with allowNulls set to true, so a login may
            // exist without a PIN.
            get { return (System.String)GetValue(PinHashPropertyMetadata); }
            set { SetValue(PinHashPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="CreatedBy"/> property.
        /// </summary>
        /// <value>The value for the <see cref="CreatedBy"/> property.</value>
        [MaxLength(255)]
        public System.String CreatedBy {
            // Audit field. Its metadata does not allow nulls and it is limited to 255 characters,
            // the same as ModifiedBy.
            get { return (System.String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="CreatedDate"/> property.
        /// </summary>
        /// <value>The value for the <see cref="CreatedDate"/> property.</value>
        [DateTimeSerialization( System.DateTimeKind.Utc)]
        public System.DateTime CreatedDate {
            // DateTimeSerialization with Utc marks this value for serialisation as UTC. Values
            // assigned here should be UTC times so they compare correctly across devices.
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
            // Nullable, and the only audit time that may be empty. Its name is registered in
            // _Initialize as the synchronisation property.
            get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="IsDeleted"/> property.
        /// </summary>
        /// <value>The value for the <see cref="IsDeleted"/> property.</value>
        public System.Boolean IsDeleted {
            // The soft-delete flag registered in _Initialize. A row with this set to true still
            // exists in storage.
            get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="Timestamp"/> property.
        /// </summary>
        /// <value>The value for the <see cref="Timestamp"/> property.</value>
        [MaxLength(8)]
        public System.Byte[] Timestamp {
            // Limited to 8 bytes by MaxLength(8). The field is treated as an opaque concurrency
            // value, and the code never inspects its contents.
            get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the value for the <see cref="User"/> property.
        /// </summary>
        /// <value>The value for the <see cref="User"/> property.</value>
        [NavigationProperty( NavigationPropertyType.Single )]
        public cyleTec.DomainModels.Commerce.User User {
            // UserId is both the primary key and the foreign key to User. This makes the relation
            // one-to-one, with at most one login per user.
            get { return (cyleTec.DomainModels.Commerce.User)GetValue(UserPropertyMetadata); }
            set { SetValue(UserPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets the display name of this entity.
        /// </summary>
        /// <value>The display name of this entity.</value>
        [IgnoreDataMember]
        public System.String EntityName {
            // Marked IgnoreDataMember, so this fixed display text is not serialised or
            // synchronised.
            get { return "User Login"; }
        }

        /// <summary>
        /// Gets the primary key of this entity as text.
        /// </summary>
        /// <value>The primary key of this entity as text.</value>
        [IgnoreDataMember]
        public System.String PrimaryKey {
            // For example, a UserId of Guid.Empty gives "00000000-0000-0000-0000-000000000000".
            // The default Guid format has 36 characters including hyphens. This property is not
            // serialised either.
            get { return UserId.ToString(); }
        }
    }
}
