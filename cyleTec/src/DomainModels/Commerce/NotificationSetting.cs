/*
 * Defines a stored notification setting entity. Each column is backed by a statically registered
 * metadata object and is read or written through the base class's GetValue and SetValue. Three
 * scalar keys (UserId, DeviceTokenId, OutletId) pair with reference navigation properties
 * registered under the same relation names. The Properties string holds JSON that PropertiesModel
 * parses lazily into a typed model and caches. Assigning a different model serializes it back into
 * Properties, and any change reported for Properties drops the cache so the next read parses
 * again.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class NotificationSetting : EntityBase
    {
        #region Member Variables

        /// <summary>
        /// Cache of the parsed Properties JSON. Null means not yet parsed or invalidated, and the
        /// PropertiesModel getter rebuilds it on demand.
        /// </summary>
        private NotificationSettingPropertiesModel _propertiesModel;

        /// <summary>
        /// Each field registers one column's metadata once per type, and the accessors below pass
        /// these same objects to GetValue and SetValue. Renaming a property means keeping its
        /// registered name, its field and its accessors in step.
        /// </summary>
        public static EntityProperty NotificationSettingIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, Guid>("NotificationSettingId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// The fourth argument is "User", matching the navigation name in the ForeignKey attribute
        /// on UserId and the User navigation field registered further down.
        /// </summary>
        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, Guid?>("UserId", true, false, false, "User", "", null, true, false, false));
        /// <summary>
        /// Registered with "DeviceToken" as its relation name, the same name used by the
        /// DeviceToken navigation field and the ForeignKey on DeviceTokenId. This key is a string
        /// rather than a Guid.
        /// </summary>
        public static EntityProperty DeviceTokenIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, string>("DeviceTokenId", true, false, false, "DeviceToken", "", null, true, false, false));
        public static EntityProperty EmailPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, string>("Email", true, false, false, "", "", null, true, false, false));
        public static EntityProperty MethodPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, string>("Method", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// CreatedDate and ModifiedDate are registered as non-nullable DateTime, so they always
        /// hold some value, while SyncTime below is nullable.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// IsActive and IsDeleted are separate flags, and nothing in this class ties one to the
        /// other.
        /// </summary>
        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, bool>("IsActive", false, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Relation name "Outlet" links this key to the Outlet navigation field and the ForeignKey
        /// attribute on OutletId.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, Guid?>("OutletId", true, false, false, "Outlet", "", null, true, false, false));
        public static EntityProperty TriggerTypePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, string>("TriggerType", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TriggerHourPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, int?>("TriggerHour", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ChannelPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, string>("Channel", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, string>("Type", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Raw JSON text behind PropertiesModel. PropertiesModel carries IgnoreDataMember, so only
        /// this string goes through data-contract serialization.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<NotificationSetting, string>("Properties", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Navigation fields are registered with a different property type from the data fields and
        /// hold the related entity object itself rather than its key.
        /// </summary>
        public static EntityProperty DeviceTokenPropertyMetadata = EntityMetadata.Register(
        new NavigationScalarEntityProperty<NotificationSetting, DeviceToken>("DeviceToken", false, "", QueryDirection.Undefined));
        public static EntityProperty UserPropertyMetadata = EntityMetadata.Register(
        new NavigationScalarEntityProperty<NotificationSetting, User>("User", false, "", QueryDirection.Undefined));
        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(
        new NavigationScalarEntityProperty<NotificationSetting, Outlet>("Outlet", false, "", QueryDirection.Undefined));

        #endregion

        #region Constructors

        /// <summary>
        /// Static field initializers run before this body, so every metadata field above is
        /// registered before EntityRelations.Initialize is called. The runtime runs this once,
        /// before the first instance or static member is used.
        /// </summary>
        static NotificationSetting()
        {
            _Initialize();
        }

        /// <summary>
        /// Kept internal and separate from the static constructor, so code in the same assembly can
        /// call it directly. Each such call reaches EntityRelations.Initialize again.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        public NotificationSetting()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The key column; its registration is the only one here whose third argument is true.
        /// </summary>
        [PrimaryKey]
        public Guid NotificationSettingId
        {
            get { return (Guid)GetValue(NotificationSettingIdPropertyMetadata); }
            set { SetValue(NotificationSettingIdPropertyMetadata, value); }
        }

        /// <summary>
        /// UserId, DeviceTokenId and OutletId all have nullable types, so any of them can be left
        /// unset on a setting.
        /// </summary>
        [ForeignKey(typeof(User), "UserId", "User", Name = "FK_NotificationSettings_Users")]
        public Guid? UserId
        {
            get { return (Guid?)GetValue(UserIdPropertyMetadata); }
            set { SetValue(UserIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Capped at 128 characters, unlike the 255 allowed for Email and the audit name fields.
        /// </summary>
        [MaxLength(128)]
        [ForeignKey(typeof(DeviceToken), "DeviceTokenId", "DeviceToken", Name = "FK_NotificationSettings_DeviceTokens")]
        public string DeviceTokenId
        {
            get { return (string)GetValue(DeviceTokenIdPropertyMetadata); }
            set { SetValue(DeviceTokenIdPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string Email
        {
            get { return (string)GetValue(EmailPropertyMetadata); }
            set { SetValue(EmailPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string Method
        {
            get { return (string)GetValue(MethodPropertyMetadata); }
            set { SetValue(MethodPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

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

        public bool IsActive
        {
            get { return (bool)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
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

        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_NotificationSettings_Outlets")]
        public Guid? OutletId
        {
            get { return (Guid?)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string TriggerType
        {
            get { return (string)GetValue(TriggerTypePropertyMetadata); }
            set { SetValue(TriggerTypePropertyMetadata, value); }
        }

        /// <summary>
        /// Nullable, so a setting may carry no hour. These accessors check no range, so any int
        /// value passes through to SetValue.
        /// </summary>
        public int? TriggerHour
        {
            get { return (int?)GetValue(TriggerHourPropertyMetadata); }
            set { SetValue(TriggerHourPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string Channel
        {
            get { return (string)GetValue(ChannelPropertyMetadata); }
            set { SetValue(ChannelPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string Type
        {
            get { return (string)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// Holds the related DeviceToken object, paired with DeviceTokenId through the ForeignKey
        /// attribute declared on that key.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Reference)]
        public DeviceToken DeviceToken
        {
            get { return (DeviceToken)GetValue(DeviceTokenPropertyMetadata); }
            set { SetValue(DeviceTokenPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Reference)]
        public User User
        {
            get { return (User)GetValue(UserPropertyMetadata); }
            set { SetValue(UserPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Reference)]
        public Outlet Outlet
        {
            get { return (Outlet)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        #endregion

        #region Extensions

        /// <summary>
        /// Derived entirely from Properties and excluded from data-member serialization, so only
        /// the JSON string travels with the entity.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public NotificationSettingPropertiesModel PropertiesModel 
        {
            get
            {
                // Parsing happens only on the first read after construction or after the cache is
                // dropped. Later reads return the same instance, so edits to its members do not
                // reach Properties by themselves.
                if (_propertiesModel == null)
                {
                    string properties = Properties;
                    // Null or empty Properties skips parsing. For example, Properties = "" yields
                    // a fresh default model.
                    if (!string.IsNullOrEmpty(properties))
                    {
                        // Any parse failure is swallowed and leaves the cache null, so malformed
                        // JSON also falls through to a default model instead of throwing.
                        try
                        {
                            _propertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<NotificationSettingPropertiesModel>(properties);
                        }
                        catch
                        {
                        }
                    }
                    // Also covers a parse that returns null, so the getter never returns null. The
                    // default model is not written back, so Properties keeps its old text until
                    // the setter runs.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new NotificationSettingPropertiesModel();
                    }
                }
                return _propertiesModel;
            }
            set
            {
                // Only a different value is stored and serialized. Assigning the model already
                // cached, even after editing its members, leaves Properties as it was.
                if (_propertiesModel != value)
                {
                    _propertiesModel = value;
                    // A null model clears Properties instead of storing serialized null. With both
                    // the cache and Properties null, the next get builds a default model.
                    Properties = _propertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// Dropping the cache when Properties changes makes the next PropertiesModel read parse the
        /// current text rather than return a model built from older text.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case "Properties":
                    _propertiesModel = null;
                    break;
            }
            // The reset happens before the base call, so anything the base call triggers that
            // reads PropertiesModel sees the new Properties text.
            base.OnPropertyChanged(propertyName);
        }
        #endregion
    }
}
