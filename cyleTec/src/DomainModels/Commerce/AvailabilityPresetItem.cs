/*
 * Defines the AvailabilityPresetItem entity, a row that places one Collection inside one
 * AvailabilityPreset, with an integer Position, an IsActive flag, a free-form Properties string,
 * audit dates and an 8-byte Timestamp. Its key is composite: AvailabilityPresetId and CollectionId
 * are both marked [PrimaryKey] and are each foreign keys to their own entity, with a matching
 * navigation property. All values live in the base class's store, read and written through
 * GetValue/SetValue keyed by static metadata registered when the type is first used.
 */
using System;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.QueryModel;
using Intersoft.Fensalix.Data.ComponentModel;


namespace cyleTec.DomainModels.Commerce
{
    public class AvailabilityPresetItem : EntityBase
    {
        #region EntityProperty
        /// <summary>
        /// The second boolean is true on both AvailabilityPresetId and CollectionId, the two
        /// [PrimaryKey] fields; their fifth arguments name the navigation properties given in their
        /// ForeignKey attributes.
        /// </summary>
        public static EntityProperty AvailabilityPresetIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, System.Guid>("AvailabilityPresetId", false, true, false, "AvailabilityPreset", "", null, true, false, false));
        public static EntityProperty CollectionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, System.Guid>("CollectionId", false, true, false, "Collection", "", null, true, false, false));
        public static EntityProperty PositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, int>("Position", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The first boolean is set only on Properties and SyncTime among this class's
        /// registrations.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, string>("Properties", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, bool>("IsActive", false, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Timestamp is registered as a byte array, and its property is capped at 8 bytes by
        /// MaxLength.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AvailabilityPresetItem, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Two scalar navigation registrations, one per foreign key, each giving a single related
        /// object.
        /// </summary>
        public static EntityProperty AvailabilityPresetPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<AvailabilityPresetItem, AvailabilityPreset>("AvailabilityPreset", false, "", Intersoft.Fensalix.Data.QueryDirection.Ascending));
        public static EntityProperty CollectionPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<AvailabilityPresetItem, Collection>("Collection", false, "", Intersoft.Fensalix.Data.QueryDirection.Ascending));
        #endregion

        /// <summary>
        /// Static field initializers run before this body, so all fourteen registrations exist
        /// before EntityRelations.Initialize is called.
        /// </summary>
        static AvailabilityPresetItem()
        {
            _Initialize();
        }

        /// <summary>
        /// Internal, so code in this assembly can run the same relation setup without going through
        /// the static constructor.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #region Properties
        /// <summary>
        /// First half of the composite key; because both ids form the key, one preset can hold a
        /// given collection in only one row, and a second row with the same pair would collide.
        /// </summary>
        [PrimaryKey, Intersoft.Fensalix.Data.ComponentModel.ForeignKey(typeof(cyleTec.DomainModels.Commerce.AvailabilityPreset), "AvailabilityPresetId", "AvailabilityPreset", Name = "FK_AvailablityPresetItems_AvailabilityPresets")]
        public Guid AvailabilityPresetId
        {
            get
            {
                // Unboxes to Guid, which needs the store to hold a Guid under this key.
                return (System.Guid)GetValue(AvailabilityPresetIdPropertyMetadata);
            }
            set
            {
                SetValue(AvailabilityPresetIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Second half of the composite key, also a foreign key to Collection under the constraint
        /// FK_AvailablityPresetItems_Collections.
        /// </summary>
        [PrimaryKey, Intersoft.Fensalix.Data.ComponentModel.ForeignKey(typeof(cyleTec.DomainModels.Commerce.Collection), "CollectionId", "Collection", Name = "FK_AvailablityPresetItems_Collections")]
        public Guid CollectionId
        {
            get
            {
                return (System.Guid)GetValue(CollectionIdPropertyMetadata);
            }
            set
            {
                SetValue(CollectionIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// A plain integer; nothing in this class keeps positions unique or contiguous within a
        /// preset.
        /// </summary>
        public int Position
        {
            get
            {
                return (int)GetValue(PositionPropertyMetadata);
            }
            set
            {
                SetValue(PositionPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Returned as stored; no parsing or validation happens here.
        /// </summary>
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

        /// <summary>
        /// IsActive and IsDeleted are separate flags, and this class does not relate one to the
        /// other.
        /// </summary>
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
        /// CreatedDate, ModifiedDate and SyncTime carry DateTimeSerialization with
        /// DateTimeKind.Utc.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get
            {
                return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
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

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get
            {
                return (System.DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get
            {
                // A stored null comes back as null through the nullable cast, so SyncTime can be
                // absent.
                return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }

        /// <summary>
        /// The getter hands back the array held in the store, not a copy made here.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get
            {
                return (byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }

        /// <summary>
        /// The AvailabilityPreset navigation matches the ForeignKey attribute on
        /// AvailabilityPresetId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Proxy)]
        public cyleTec.DomainModels.Commerce.AvailabilityPreset AvailabilityPreset
        {
            get
            {
                return (cyleTec.DomainModels.Commerce.AvailabilityPreset)GetValue(AvailabilityPresetPropertyMetadata);
            }
            set
            {
                SetValue(AvailabilityPresetPropertyMetadata, value);
            }
        }

        /// <summary>
        /// The Collection navigation matches the ForeignKey attribute on CollectionId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Proxy)]
        public cyleTec.DomainModels.Commerce.Collection Collection
        {
            get
            {
                return (cyleTec.DomainModels.Commerce.Collection)GetValue(CollectionPropertyMetadata);
            }
            set
            {
                SetValue(CollectionPropertyMetadata, value);
            }
        }
        #endregion
    }
}
