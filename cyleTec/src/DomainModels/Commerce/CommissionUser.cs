/*
 * Describes a stored record that links a user and a user group to a commission and a commission
 * bonus, with audit fields, a soft-delete flag, a sync time and a free-form string. Each property
 * has a static metadata object registered with EntityMetadata. Its accessors read and write
 * through the base class's GetValue and SetValue, keyed by that object, so the class has no
 * backing fields. Each key property has a ForeignKey attribute naming the navigation property that
 * holds the related entity, and its metadata passes that same name as associatedDataItem. Static
 * setup registers all metadata first and then calls EntityRelations.Initialize.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels.Commerce
{
    public class CommissionUser : EntityBase
    {
        #region Property Metadata

        /// <summary>
        /// Metadata for the <see cref="CommissionUserId"/> property.
        /// </summary>
        public static EntityProperty CommissionUserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, Guid>("CommissionUserId", isKey: true));

        /// <summary>
        /// Metadata for the <see cref="UserId"/> property.
        /// </summary>
        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, Guid?>("UserId", isRequired: true, associatedDataItem: "User"));

        /// <summary>
        /// Metadata for the <see cref="UserGroupId"/> property.
        /// </summary>
        public static EntityProperty UserGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, Guid?>("UserGroupId", isRequired: true, associatedDataItem: "UserGroup"));

        /// <summary>
        /// Metadata for the <see cref="CommissionId"/> property.
        /// </summary>
        public static EntityProperty CommissionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, Guid?>("CommissionId", isRequired: true, associatedDataItem: "Commission"));

        /// <summary>
        /// Metadata for the <see cref="CommissionBonusId"/> property.
        /// </summary>
        public static EntityProperty CommissionBonusIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, Guid?>("CommissionBonusId", isRequired: true, associatedDataItem: "CommissionBonus"));

        /// <summary>
        /// Metadata for the <see cref="Properties"/> property.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, string>("Properties", isRequired: true));

        /// <summary>
        /// Metadata for the <see cref="IsDeleted"/> property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, bool>("IsDeleted"));

        /// <summary>
        /// Metadata for the <see cref="CreatedBy"/> property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, string>("CreatedBy"));

        /// <summary>
        /// Metadata for the <see cref="CreatedDate"/> property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, System.DateTime>("CreatedDate"));

        /// <summary>
        /// Metadata for the <see cref="ModifiedBy"/> property.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, string>("ModifiedBy"));

        /// <summary>
        /// Metadata for the <see cref="ModifiedDate"/> property.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, System.DateTime>("ModifiedDate"));

        /// <summary>
        /// Metadata for the <see cref="SyncTime"/> property.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionUser, System.DateTime?>("SyncTime", isRequired: true));

        /// <summary>
        /// Metadata for the <see cref="CommissionBonus"/> property.
        /// </summary>
        public static EntityProperty CommissionBonusPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CommissionUser, CommissionBonus>("CommissionBonus"));

        /// <summary>
        /// Metadata for the <see cref="Commission"/> property.
        /// </summary>
        public static EntityProperty CommissionPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CommissionUser, Commission>("Commission"));

        /// <summary>
        /// Metadata for the <see cref="UserGroup"/> property.
        /// </summary>
        public static EntityProperty UserGroupPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CommissionUser, UserGroup>("UserGroup"));

        /// <summary>
        /// Metadata for the <see cref="User"/> property.
        /// </summary>
        public static EntityProperty UserPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CommissionUser, User>("User"));

        #endregion

        /// <summary>
        /// The static constructor runs once, before the type is first used. C# runs the static
        /// field initializers above before this body, so every metadata entry is already registered
        /// when the relations are set up.
        /// </summary>
        static CommissionUser()
        {
            _Initialize();
        }

        /// <summary>
        /// Because this is internal, other code in the assembly can call it directly, not only the
        /// static constructor. Whether repeated calls are harmless depends on
        /// EntityRelations.Initialize.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #region Properties

        /// <summary>
        /// This is the key property, matching isKey: true in its metadata. The getter unboxes to a
        /// non-nullable Guid, so GetValue must return a Guid here and never null; a null would
        /// throw on the cast.
        /// </summary>
        [PrimaryKey]
        public Guid CommissionUserId
        {
            get { return (Guid) GetValue(CommissionUserIdPropertyMetadata); }
            set { SetValue(CommissionUserIdPropertyMetadata, value); }
        }

        /// <summary>
        /// The attribute ties UserId to the navigation property named "User", the same name its
        /// metadata gives as associatedDataItem, so keep both in step when renaming. The type is
        /// Guid? even though the metadata marks it required, so null can be stored here; any
        /// required check happens wherever that metadata is enforced.
        /// </summary>
        [ForeignKey(typeof(User), "UserId", "User", Name = "FK_CommissionUsers_Users")]
        public Guid? UserId
        {
            get { return (Guid?) GetValue(UserIdPropertyMetadata); }
            set { SetValue(UserIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Follows the same pattern as UserId, pairing with the UserGroup navigation property under
        /// the constraint name FK_CommissionUsers_UserGroups.
        /// </summary>
        [ForeignKey(typeof(UserGroup), "UserGroupId", "UserGroup", Name = "FK_CommissionUsers_UserGroups")]
        public Guid? UserGroupId
        {
            get { return (Guid?) GetValue(UserGroupIdPropertyMetadata); }
            set { SetValue(UserGroupIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Follows the same pattern, pairing with the Commission navigation property; it is
        /// nullable in type but required in metadata.
        /// </summary>
        [ForeignKey(typeof(Commission), "CommissionId", "Commission", Name = "FK_CommissionUsers_Commissions")]
        public Guid? CommissionId
        {
            get { return (Guid?) GetValue(CommissionIdPropertyMetadata); }
            set { SetValue(CommissionIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Follows the same pattern, pairing with the CommissionBonus navigation property through
        /// FK_CommissionUsers_CommissionBonuses.
        /// </summary>
        [ForeignKey(typeof(CommissionBonus), "CommissionBonusId", "CommissionBonus", Name = "FK_CommissionUsers_CommissionBonuses")]
        public Guid? CommissionBonusId
        {
            get { return (Guid?) GetValue(CommissionBonusIdPropertyMetadata); }
            set { SetValue(CommissionBonusIdPropertyMetadata, value); }
        }

        /// <summary>
        /// This free-form string is marked required in its metadata. Nothing in this class parses
        /// or checks its content.
        /// </summary>
        public string Properties
        {
            get { return (string) GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// This flag only changes a stored value; no code in this class removes the record or acts
        /// on it.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool) GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// The attribute caps this value at 255 characters.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string) GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Like the key, this is a non-nullable value type, so its getter needs a stored DateTime
        /// and cannot return null.
        /// </summary>
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime) GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// This value shares the same 255-character cap as CreatedBy.
        /// </summary>
        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string) GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime) GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Like the foreign keys, this is nullable in type but required in its metadata.
        /// </summary>
        public System.DateTime? SyncTime
        {
            get { return (System.DateTime?) GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// This navigation property is marked Child, and its name matches the one in
        /// CommissionBonusId's ForeignKey attribute. Setting it and setting CommissionBonusId write
        /// separate metadata slots; no code in this class copies one into the other.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Child)]
        public CommissionBonus CommissionBonus
        {
            get { return (CommissionBonus) GetValue(CommissionBonusPropertyMetadata); }
            set { SetValue(CommissionBonusPropertyMetadata, value); }
        }

        /// <summary>
        /// This navigation property pairs with CommissionId, which is stored in its own slot,
        /// separate from this one.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Child)]
        public Commission Commission
        {
            get { return (Commission) GetValue(CommissionPropertyMetadata); }
            set { SetValue(CommissionPropertyMetadata, value); }
        }

        /// <summary>
        /// This navigation property pairs with UserGroupId through the name "UserGroup".
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Child)]
        public UserGroup UserGroup
        {
            get { return (UserGroup) GetValue(UserGroupPropertyMetadata); }
            set { SetValue(UserGroupPropertyMetadata, value); }
        }

        /// <summary>
        /// This navigation property pairs with UserId through the name "User", which is also the
        /// associatedDataItem in UserId's metadata.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Child)]
        public User User
        {
            get { return (User) GetValue(UserPropertyMetadata); }
            set { SetValue(UserPropertyMetadata, value); }
        }

        #endregion
    }
}
