/*
 * Represents one notification addressed to a user as an entity whose column values live in the
 * base class's metadata-keyed storage. The static constructor registers one descriptor per column,
 * plus a navigation descriptor to User, and every public column property reads and writes through
 * GetValue and SetValue with its descriptor. The two JSON text columns, SourceProperties and
 * Properties, are also exposed as typed models. These are parsed lazily on first read, cached in
 * private fields, and serialized back only when a model is assigned. The read-only display
 * properties at the end derive their values from Type, the source model's Category and
 * CreatedDate.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
    public class UserNotification : EntityBase
    {
        /// <summary>
        /// Cached result of parsing SourceProperties. Once set, the getter keeps returning it, and
        /// writing SourceProperties directly does not clear it.
        /// </summary>
        private NotificationSourcePropertyModel _sourcePropertyModel;
        /// <summary>
        /// Cached result of parsing Properties, with the same lifetime rules as the source model
        /// cache.
        /// </summary>
        private NotificationPropertyModel _propertyModel;

        /// <summary>
        /// Descriptors used as keys into the entity's value storage. They are assigned once in the
        /// static constructor, which the language runs before any instance exists or any static
        /// member is touched, so the accessors never see them unassigned.
        /// </summary>
        public static EntityProperty UserNotificationIdPropertyMetadata;
        public static EntityProperty UserIdPropertyMetadata;
        public static EntityProperty SourcePropertyMetadata;
        public static EntityProperty SourcePropertiesPropertyMetadata;
        public static EntityProperty TypePropertyMetadata;
        public static EntityProperty MessagePropertyMetadata;
        public static EntityProperty DescriptionPropertyMetadata;
        public static EntityProperty SeenChannelPropertyMetadata;
        public static EntityProperty FirstSeenDatePropertyMetadata;
        public static EntityProperty EmailSentDatePropertyMetadata;
        public static EntityProperty ResponseDatePropertyMetadata;
        public static EntityProperty ResponseChannelPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty UserPropertyMetadata;

        /// <summary>
        /// Kept out of the data contract, so serialized copies carry only the SourceProperties JSON
        /// string that backs this model.
        /// </summary>
        [IgnoreDataMember]
        public NotificationSourcePropertyModel SourcePropertyModel
        {
            get
            {
                // The string is parsed only while nothing is cached. Later reads return the same
                // instance without looking at SourceProperties again.
                if (_sourcePropertyModel == null)
                {
                    try
                    {
                        // Null or empty JSON skips parsing and falls through to the empty default
                        // model below.
                        if (!String.IsNullOrEmpty(SourceProperties))
                        {
                            try
                            {
                                // If the JSON cannot be read as NotificationSourcePropertyModel,
                                // the exception is swallowed and the cache stays null.
                                _sourcePropertyModel = SimpleJson.DeserializeObject<NotificationSourcePropertyModel>(SourceProperties);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch
                    { }
                }

                // Guarantees a non-null result. The fallback model is cached but not written back,
                // so SourceProperties keeps its old value until a model is assigned.
                if (_sourcePropertyModel == null)
                {
                    _sourcePropertyModel = new NotificationSourcePropertyModel();
                }
                return _sourcePropertyModel;
            }
            set
            {
                // This is a reference comparison. Assigning the instance already cached does
                // nothing, so changes made to the object the getter returned reach
                // SourceProperties only when a different instance is assigned.
                if (_sourcePropertyModel != value)
                {
                    _sourcePropertyModel = value;

                    if (_sourcePropertyModel != null)
                    {
                        // Serializes the assigned model into the stored column, keeping the string
                        // and the cache in step.
                        SourceProperties = SimpleJson.SerializeObject(_sourcePropertyModel);
                    }
                    else
                    {

                        // Clearing the model clears the column. The next read then yields a fresh
                        // empty model.
                        SourceProperties = null;
                    }
                }
            }
        }

        /// <summary>
        /// Excluded from the data contract. The Properties JSON string carries this data instead.
        /// </summary>
        [IgnoreDataMember]
        public NotificationPropertyModel PropertyModel
        {
            get
            {
                // Follows the same lazy parse-and-cache path as SourcePropertyModel, with a single
                // try around both the emptiness check and the parse.
                if (_propertyModel == null)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(Properties))
                        {
                            _propertyModel = SimpleJson.DeserializeObject<NotificationPropertyModel>(Properties);
                        }
                    }
                    catch
                    { }
                }

                // The fallback empty model is cached without touching Properties.
                if (_propertyModel == null)
                {
                    _propertyModel = new NotificationPropertyModel();
                }
                return _propertyModel;
            }
            set
            {
                // Assigning the cached instance again is a no-op, exactly as for
                // SourcePropertyModel.
                if (_propertyModel != value)
                {
                    _propertyModel = value;

                    if (_propertyModel != null)
                    {
                        Properties = SimpleJson.SerializeObject(_propertyModel);
                    }
                    else
                    {

                        Properties = null;
                    }
                }
            }
        }

        static UserNotification()
        {
            // Each column is registered with its name and CLR type. The returned descriptor is
            // stored in the matching static field for the accessors to use.
            UserNotificationIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, Guid>("UserNotificationId", false, true, false, "", "", null, true, false, false));
            UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, Guid>("UserId", false, false, false, "User", "", null, true, false, false));
            SourcePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, string>("Source", false, false, false, "", "", null, true, false, false));
            SourcePropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, string>("SourceProperties", true, false, false, "", "", null, true, false, false));
            TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, string>("Type", false, false, false, "", "", null, true, false, false));
            MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, string>("Message", false, false, false, "", "", null, true, false, false));
            DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, string>("Description", true, false, false, "", "", null, true, false, false));
            SeenChannelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, string>("SeenChannel", true, false, false, "", "", null, true, false, false));
            FirstSeenDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, DateTime?>("FirstSeenDate", true, false, false, "", "", null, true, false, false));
            EmailSentDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, DateTime?>("EmailSentDate", true, false, false, "", "", null, true, false, false));
            ResponseDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, DateTime?>("ResponseDate", true, false, false, "", "", null, true, false, false));
            ResponseChannelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, string>("ResponseChannel", true, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, string>("Properties", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserNotification, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            // The User reference is registered as a navigation descriptor rather than a data
            // column. The User property below reads and writes through it.
            UserPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<UserNotification, User>("User", false, "", QueryDirection.Forward));
            // Runs after every descriptor above has been assigned, so relation setup happens only
            // once this type's metadata exists.
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        /// <summary>
        /// Marks the identifier used as this entity's key.
        /// </summary>
        [PrimaryKey]
        public Guid UserNotificationId
        {
            get { return (Guid)GetValue(UserNotificationIdPropertyMetadata); }
            set { SetValue(UserNotificationIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Ties UserId to the User navigation property through the named foreign key. The scalar id
        /// and the navigation reference are stored separately under their own descriptors.
        /// </summary>
        [ForeignKey(typeof(User), "UserId", "User", Name = "FK_UserNotifications_Users")]
        public Guid UserId
        {
            get { return (Guid)GetValue(UserIdPropertyMetadata); }
            set { SetValue(UserIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Length limits on the string columns are declared through attributes here, not in the
        /// registrations.
        /// </summary>
        [MaxLength(20)]
        public string Source
        {
            get { return (string)GetValue(SourcePropertyMetadata); }
            set { SetValue(SourcePropertyMetadata, value); }
        }

        /// <summary>
        /// Raw JSON behind SourcePropertyModel. Setting it does not refresh an already cached
        /// model.
        /// </summary>
        public string SourceProperties
        {
            get { return (string)GetValue(SourcePropertiesPropertyMetadata); }
            set { SetValue(SourcePropertiesPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string Type
        {
            get { return (string)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        [MaxLength(512)]
        public string Message
        {
            get { return (string)GetValue(MessagePropertyMetadata); }
            set { SetValue(MessagePropertyMetadata, value); }
        }

        public string Description
        {
            get { return (string)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string SeenChannel
        {
            get { return (string)GetValue(SeenChannelPropertyMetadata); }
            set { SetValue(SeenChannelPropertyMetadata, value); }
        }

        public DateTime? FirstSeenDate
        {
            get { return (DateTime?)GetValue(FirstSeenDatePropertyMetadata); }
            set { SetValue(FirstSeenDatePropertyMetadata, value); }
        }

        public DateTime? EmailSentDate
        {
            get { return (DateTime?)GetValue(EmailSentDatePropertyMetadata); }
            set { SetValue(EmailSentDatePropertyMetadata, value); }
        }

        public DateTime? ResponseDate
        {
            get { return (DateTime?)GetValue(ResponseDatePropertyMetadata); }
            set { SetValue(ResponseDatePropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string ResponseChannel
        {
            get { return (string)GetValue(ResponseChannelPropertyMetadata); }
            set { SetValue(ResponseChannelPropertyMetadata, value); }
        }

        /// <summary>
        /// Raw JSON behind PropertyModel. As with SourceProperties, direct writes bypass the cached
        /// model.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// CreatedDateLocalized converts this value for display, so its DateTime Kind decides how
        /// that conversion behaves.
        /// </summary>
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Reference navigation to the owning user, resolved through UserPropertyMetadata.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Reference)]
        public User User
        {
            get { return (User)GetValue(UserPropertyMetadata); }
            set { SetValue(UserPropertyMetadata, value); }
        }

        /// <summary>
        /// Display-only value, so it is excluded from the data contract.
        /// </summary>
        [IgnoreDataMember]
        public string ImageSource
        {
            get
            {
                // The comparison is ordinal and case-sensitive. Any other value, including null or
                // "Critical", falls through to "info".
                if (Type == "critical")
                {
                    return "critical";
                }
                else if (Type == "warning")
                {
                    return "warning";
                }
                else
                {
                    return "info";
                }
            }
        }

        /// <summary>
        /// Turns the source model's underscore-separated Category into spaced words with a capital
        /// first letter on each.
        /// </summary>
        [IgnoreDataMember]
        public string SourceProcessed
        {
            get
            {
                // A missing or empty Category yields an empty string.
                if (SourcePropertyModel != null && !string.IsNullOrEmpty(SourcePropertyModel.Category))
                {
                    // For example, "order_status" splits into "order" and "status".
                    var categoryList = SourcePropertyModel.Category.Split('_');
                    var result = "";
                    foreach (var cat in categoryList)
                    {
                        // Only the first character is upper-cased and the rest is kept as is, so
                        // "status" becomes "Status".
                        var upperCase = cat.Substring(0, 1).ToUpper() + cat.Substring(1, cat.Length - 1);
                        // Each word is followed by a space, so "order_status" produces "Order
                        // Status " with a trailing space.
                        result = result + upperCase + " ";
                    }
                    return result;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Display value computed on every read and not serialized.
        /// </summary>
        [IgnoreDataMember]
        public DateTime CreatedDateLocalized
        {
            get
            {
                // DateTime.ToLocalTime returns a value of Local kind unchanged. It converts one of
                // Utc kind, and treats one of Unspecified kind as UTC, using the machine's time
                // zone.
                return CreatedDate.ToLocalTime();
            }
        }
    }
}
