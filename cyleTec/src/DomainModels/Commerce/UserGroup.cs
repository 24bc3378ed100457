/*
 * Describes a group entity with a Guid key, a name, a free-form Properties string, active and
 * deleted flags, audit fields and a nullable sync time, plus two one-to-many collections of
 * UserGroupDetail and CommissionUser. Every field is held in the EntityBase value store. The
 * static constructor registers one EntityProperty per field, each property reads and writes
 * through GetValue and SetValue with that metadata, and Initialize puts RelatedList objects into
 * the two collection slots. The runtime runs the static constructor before any instance exists, so
 * the metadata fields are set by the time Initialize or an accessor uses them.
 */
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UserGroup : EntityBase
    {
        #region Constructors

        #endregion
        /// <summary>
        /// Calls the base setup first, then stores a new RelatedList for each navigation collection
        /// through its setter. Each list is bound to this instance and to the metadata registered
        /// for that collection.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            UserGroupDetails = new RelatedList<UserGroupDetail>(this, UserGroupDetailsPropertyMetadata);
            CommissionUsers = new RelatedList<CommissionUser>(this, CommissionUsersPropertyMetadata);
        }
        #region Public Static Properties

        /// <summary>
        /// Metadata handles shared by all instances. Each is the key an accessor passes to GetValue
        /// or SetValue, and each stays null until the static constructor assigns it.
        /// </summary>
        public static EntityProperty UserGroupIdPropertyMetadata;
        public static EntityProperty NamePropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty IsActivePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty UserGroupDetailsPropertyMetadata;
        public static EntityProperty CommissionUsersPropertyMetadata;

        #endregion

        #region Constructors

        static UserGroup()
        {
            // Across these registrations the third argument is true only for the key UserGroupId,
            // and the second is true only for Properties and SyncTime. The remaining arguments are
            // the same for every data field.
            UserGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroup, Guid>("UserGroupId", false, true, false, "", "", null, true, false, false));
            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroup, string>("Name", false, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroup, string>("Properties", true, false, false, "", "", null, true, false, false));
            IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroup, bool>("IsActive", false, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroup, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroup, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroup, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroup, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroup, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroup, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            // The two collections are registered as navigation lists with QueryDirection.Normal,
            // while UserGroupDetail registers its UserGroup side with QueryDirection.Inverse.
            UserGroupDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<UserGroup, RelatedList<UserGroupDetail>>("UserGroupDetails", false, "", QueryDirection.Normal));
            CommissionUsersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<UserGroup, RelatedList<CommissionUser>>("CommissionUsers", false, "", QueryDirection.Normal));
            // Runs after every field above is assigned, so the relation setup starts only once
            // this type's metadata is registered.
            _Initialize();
        }

        /// <summary>
        /// Called from the static constructor. Like the matching method in each other entity here,
        /// it only forwards to EntityRelations.Initialize.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #endregion

        #region Public Instance Properties
        [PrimaryKey]
        public Guid UserGroupId
        {
            get
            {
                // Unboxes the stored value as Guid; the cast throws if the slot holds null or
                // another type.
                return (Guid)GetValue(UserGroupIdPropertyMetadata);
            }
            set
            {
                SetValue(UserGroupIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Name is limited to 255 characters by the attribute, while Properties below carries no
        /// length limit.
        /// </summary>
        [MaxLength(255)]
        public string Name
        {
            get
            {
                return (string)GetValue(NamePropertyMetadata);
            }
            set
            {
                SetValue(NamePropertyMetadata, value);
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
        public bool IsActive
        {
            get
            {
                return (bool)GetValue(IsActivePropertyMetadata);
            }
            set
            {
                SetValue(IsActivePropertyMetadata, value);
            }
        }
        public bool IsDeleted
        {
            get
            {
                return (bool)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        [MaxLength(255)]
        public string CreatedBy
        {
            get
            {
                return (string)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        /// <summary>
        /// CreatedDate and ModifiedDate are plain DateTime, so reading either one requires a stored
        /// DateTime, unlike SyncTime.
        /// </summary>
        public DateTime CreatedDate
        {
            get
            {
                return (DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        [MaxLength(255)]
        public string ModifiedBy
        {
            get
            {
                return (string)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }
        public DateTime ModifiedDate
        {
            get
            {
                return (DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }

        public DateTime? SyncTime
        {
            get
            {
                // Casting to DateTime? lets a null stored value come back as null instead of
                // throwing, which matches the nullable type given at registration.
                return (DateTime?)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        /// <summary>
        /// One-to-many side of the link whose many side is UserGroupDetail, which holds UserGroupId
        /// as a foreign key and a UserGroup navigation back to this entity.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.OneToMany)]
        public RelatedList<UserGroupDetail> UserGroupDetails
        {
            get
            {
                // Returns whichever list was last stored in this slot, normally the one created in
                // Initialize.
                return (RelatedList<UserGroupDetail>)GetValue(UserGroupDetailsPropertyMetadata);
            }
            set
            {
                SetValue(UserGroupDetailsPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Collection of CommissionUser entities, registered like UserGroupDetails as a one-to-many
        /// navigation list with QueryDirection.Normal.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.OneToMany)]
        public RelatedList<CommissionUser> CommissionUsers
        {
            get
            {
                return (RelatedList<CommissionUser>)GetValue(CommissionUsersPropertyMetadata);
            }
            set
            {
                SetValue(CommissionUsersPropertyMetadata, value);
            }
        }
        #endregion
    }
}
