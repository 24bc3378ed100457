/*
 * Defines a persisted per-outlet settings record whose values live in a property store read and
 * written through GetValue and SetValue, keyed by static metadata fields. The static constructor
 * registers every property's metadata, then marks SyncTime as the synchronization property and
 * IsDeleted as the logical-delete flag. OutletId is both primary key and foreign key to Outlet, so
 * there is one settings row per outlet id. Free-form options are kept as JSON text in
 * CustomSettings and exposed as a lazily parsed, cached OutletCustomSettingModel, and
 * OnPropertyChanged drops that cache whenever the text changes.
 */
using System;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// 
    /// Represents the <![CDATA[EntityModel]]> class for the <![CDATA[OutletSetting]]> entity.
    /// 
    /// </summary>

    public class OutletSetting : EntityBase
    {
        /// <summary>
        /// Cache of the parsed CustomSettings JSON; null means it has not been parsed yet or was
        /// invalidated, and the getter rebuilds it on the next read.
        /// </summary>
        private OutletCustomSettingModel _outletCustomSettingModel;

        /// <summary>
        /// Metadata handles, one per property, assigned once in the static constructor and used as
        /// the key in every GetValue and SetValue call below.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata;
        public static EntityProperty AlwaysPrintReceiptPropertyMetadata;
        public static EntityProperty AlwaysFullfillOrderPropertyMetadata;
        public static EntityProperty UseAudioJackForCardReaderPropertyMetadata;
        public static EntityProperty AutoLockScreenPropertyMetadata;
        public static EntityProperty CustomSettingsPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty PhotoUrlPropertyMetadata;
        public static EntityProperty OutletPropertyMetadata;

        /// <summary>
        /// Every property is registered before _Initialize runs, because _Initialize refers to
        /// SyncTime and IsDeleted by the same name strings passed to Register here; renaming either
        /// property means changing both places.
        /// </summary>
        static OutletSetting()
        {
            // OutletId's registration is the only data property that names a related entity,
            // "Outlet", matching the ForeignKey attribute on the OutletId property.
            OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, Guid>("OutletId", false, true, false, "Outlet", "", null, true, false, false));
            AlwaysPrintReceiptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, bool>("AlwaysPrintReceipt", false, false, false, "", "", null, true, false, false));
            AlwaysFullfillOrderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, bool>("AlwaysFullfillOrder", false, false, false, "", "", null, true, false, false));
            UseAudioJackForCardReaderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, bool>("UseAudioJackForCardReader", false, false, false, "", "", null, true, false, false));
            AutoLockScreenPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, bool>("AutoLockScreen", false, false, false, "", "", null, true, false, false));
            CustomSettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, string>("CustomSettings", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            PhotoUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletSetting, string>("PhotoUrl", true, false, false, "", "", null, true, false, false));
            // Outlet is registered as a navigation property rather than a data column, with a
            // backward query direction, and pairs with the OutletId key.
            OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OutletSetting, Outlet>("Outlet", false, "", QueryDirection.Backward));

            _Initialize();
        }

        public OutletSetting()
        {
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            EntityMetadata.RegisterSynchronizationProperty(typeof(OutletSetting), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(OutletSetting), "IsDeleted");
        }

        /// <summary>
        /// The same Guid serves as the primary key and as the foreign key named
        /// FK_OutletSettings_Outlets, so an outlet id identifies at most one settings row.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_OutletSettings_Outlets")]
        public Guid OutletId
        {
            get { return (Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        public bool AlwaysPrintReceipt
        {
            get { return (bool)GetValue(AlwaysPrintReceiptPropertyMetadata); }
            set { SetValue(AlwaysPrintReceiptPropertyMetadata, value); }
        }

        public bool AlwaysFullfillOrder
        {
            get { return (bool)GetValue(AlwaysFullfillOrderPropertyMetadata); }
            set { SetValue(AlwaysFullfillOrderPropertyMetadata, value); }
        }

        public bool UseAudioJackForCardReader
        {
            get { return (bool)GetValue(UseAudioJackForCardReaderPropertyMetadata); }
            set { SetValue(UseAudioJackForCardReaderPropertyMetadata, value); }
        }

        public bool AutoLockScreen
        {
            get { return (bool)GetValue(AutoLockScreenPropertyMetadata); }
            set { SetValue(AutoLockScreenPropertyMetadata, value); }
        }

        /// <summary>
        /// Raw JSON behind OutletCustomSettingModel; when a change to this property is reported,
        /// the OnPropertyChanged override discards the cached model, so the next read parses this
        /// text.
        /// </summary>
        public string CustomSettings
        {
            get { return (string)GetValue(CustomSettingsPropertyMetadata); }
            set { SetValue(CustomSettingsPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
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

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Nullable, unlike CreatedDate and ModifiedDate, and registered by _Initialize as the
        /// entity's synchronization property.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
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

        /// <summary>
        /// Limited to eight bytes by the MaxLength attribute.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string PhotoUrl
        {
            get { return (string)GetValue(PhotoUrlPropertyMetadata); }
            set { SetValue(PhotoUrlPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Reference)]
        public Outlet Outlet
        {
            get { return (Outlet)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        /// <summary>
        /// Excluded from data-member serialization; the same data is already carried by the
        /// CustomSettings string.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public OutletCustomSettingModel OutletCustomSettingModel
        {
            get
            {
                // Parsing happens only on the first read after construction or after the cache is
                // cleared; later reads return the same instance.
                if (_outletCustomSettingModel == null)
                {
                    var jsonText = CustomSettings;

                    // Null or empty text skips parsing entirely, so an entity whose CustomSettings
                    // is null yields a new default model.
                    if (!string.IsNullOrEmpty(jsonText))
                    {
                        // Any deserialization exception is swallowed, leaving the field null so
                        // the fallback below supplies a default; malformed JSON therefore reads as
                        // default settings while CustomSettings keeps its original text.
                        try
                        {
                            _outletCustomSettingModel = SimpleJson.DeserializeObject<OutletCustomSettingModel>(jsonText);
                        }
                        catch
                        {                            
                        }
                    }

                    // Guarantees a non-null return. The default model is cached but not written
                    // back to CustomSettings, and edits made to the returned object are not
                    // serialized by this getter.
                    if (_outletCustomSettingModel == null)
                    {
                        _outletCustomSettingModel = new OutletCustomSettingModel();
                    }
                }

                return _outletCustomSettingModel;
            }
            set
            {
                // Skipped when the new value equals the cached one, in which case CustomSettings
                // is left untouched.
                if (_outletCustomSettingModel != value)
                {
                    _outletCustomSettingModel = value;

                    // Serializes the new model into CustomSettings so it is stored with the
                    // entity; assigning null clears the text to null, and the next read then
                    // returns a fresh default model.
                    CustomSettings = _outletCustomSettingModel != null ? SimpleJson.SerializeObject(_outletCustomSettingModel) : null;
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == "CustomSettings")
            {
                // Clears the cached model whenever the raw JSON changes, so the next read of
                // OutletCustomSettingModel parses the new text. Base OnPropertyChanged is still
                // called for every property, so other handling of the change runs as usual.
                _outletCustomSettingModel = null;
            }

            base.OnPropertyChanged(propertyName);
        }
    }
}
