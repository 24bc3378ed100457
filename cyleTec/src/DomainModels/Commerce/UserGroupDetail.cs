/*
 * Describes a link entity that ties one User to one UserGroup. It holds its own Guid key, the two
 * foreign key Guids, a Properties string, a deleted flag, audit fields and a nullable sync time,
 * plus scalar navigation properties to the group and the user. As in UserGroup, every value lives
 * in the EntityBase store under a static EntityProperty registered in the static constructor, and
 * each accessor passes that metadata to GetValue or SetValue. The UserGroup side pairs with the
 * UserGroupDetails collection on UserGroup.
 */
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UserGroupDetail : EntityBase
    {
        #region Public Static Properties

        /// <summary>
        /// Static handles assigned once by the static constructor and used as lookup keys by the
        /// accessors below.
        /// </summary>
        public static EntityProperty UserGroupDetailIdPropertyMetadata;
        public static EntityProperty UserGroupIdPropertyMetadata;
        public static EntityProperty UserIdPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty UserGroupPropertyMetadata;
        public static EntityProperty UserPropertyMetadata;

        #endregion

        #region Constructors

        static UserGroupDetail()
        {
            // Only the key has the third argument true. Properties and SyncTime are the only
            // fields with the second argument true, the same pattern as in UserGroup.
            UserGroupDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroupDetail, Guid>("UserGroupDetailId", false, true, false, "", "", null, true, false, false));
            // UserGroupId and UserId pass the name of their navigation property, UserGroup and
            // User, as the fifth argument. They are the only data fields here with a non-empty
            // value in that position.
            UserGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroupDetail, Guid>("UserGroupId", false, false, false, "UserGroup", "", null, true, false, false));
            UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroupDetail, Guid>("UserId", false, false, false, "User", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroupDetail, string>("Properties", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroupDetail, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroupDetail, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroupDetail, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroupDetail, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroupDetail, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserGroupDetail, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            // Both navigations are scalar properties with QueryDirection.Inverse, the opposite
            // direction from the Normal lists on UserGroup.
            UserGroupPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<UserGroupDetail, UserGroup>("UserGroup", false, "", QueryDirection.Inverse));
            UserPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<UserGroupDetail, User>("User", false, "", QueryDirection.Inverse));
            // Runs after all twelve fields are assigned, so the relation setup starts only once
            // this type's metadata is complete.
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #endregion

        #region Public Instance Properties
        [PrimaryKey]
        public Guid UserGroupDetailId
        {
            get
            {
                return (Guid)GetValue(UserGroupDetailIdPropertyMetadata);
            }
            set
            {
                SetValue(UserGroupDetailIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Foreign key to UserGroup.UserGroupId. The attribute's third argument matches the
        /// UserGroup navigation property below.
        /// </summary>
        [ForeignKey(typeof(UserGroup), "UserGroupId", "UserGroup", Name = "FK_UseraGroupDetails_UserGroups") ]
        public Guid UserGroupId
        {
            get
            {
                // The Guid cast throws if the slot holds null, so the key and both foreign keys
                // must hold Guids when read.
                return (Guid)GetValue(UserGroupIdPropertyMetadata);
            }
            set
            {
                SetValue(UserGroupIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Same form for the User link: target type User, key column UserId, and the User
        /// navigation property name.
        /// </summary>
        [ForeignKey(typeof(User), "UserId", "User", Name = "FK_UseraGroupDetails_Users") ]
        public Guid UserId
        {
            get
            {
                return (Guid)GetValue(UserIdPropertyMetadata);
            }
            set
            {
                SetValue(UserIdPropertyMetadata, value);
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
        /// <summary>
        /// Both audit name fields are capped at 255 characters, while Properties above has no such
        /// attribute.
        /// </summary>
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
                // Nullable cast, so a null sync time reads back as null. CreatedDate and
                // ModifiedDate use plain DateTime casts and need a value.
                return (DateTime?)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        /// <summary>
        /// Points to the single group this row belongs to, backed by UserGroupId. From the group's
        /// side, the same link is the UserGroupDetails list.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.OneToOne)]
        public UserGroup UserGroup
        {
            get
            {
                return (UserGroup)GetValue(UserGroupPropertyMetadata);
            }
            set
            {
                SetValue(UserGroupPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Points to the single User this row links to the group, backed by UserId.
        /// </summary>
        [NavigationPropertyAttribute(NavigationPropertyType.OneToOne)]
        public User User
        {
            get
            {
                return (User)GetValue(UserPropertyMetadata);
            }
            set
            {
                SetValue(UserPropertyMetadata, value);
            }
        }
        #endregion
    }
}
