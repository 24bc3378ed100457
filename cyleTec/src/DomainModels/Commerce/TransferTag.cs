/*
 * Joins a Transfer to a Tag through a two-column key that is also two foreign keys. The row also
 * carries audit columns: who created and last changed the link and when, a nullable sync time, a
 * Boolean deleted flag and an eight-byte timestamp. The static constructor registers metadata for
 * all eleven properties, then runs the shared relation setup. Every accessor stores its value
 * through the base GetValue/SetValue, keyed by the matching static field. Each key column has a
 * scalar navigation property beside it that holds the related object.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public class TransferTag : EntityBase
    {
        /// <summary>
        /// These static keys are used by the accessors. Each is null until the static constructor
        /// assigns it, which C# guarantees happens before any instance exists.
        /// </summary>
        public static EntityProperty TransferIdPropertyMetadata;
        public static EntityProperty TagIdPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty TagPropertyMetadata;
        public static EntityProperty TransferPropertyMetadata;

        /// <summary>
        /// All eleven registrations finish before _Initialize is called at the end.
        /// </summary>
        static TransferTag()
        {
        	// The fifth argument names the related entity Transfer and the sixth is left empty,
        	// whereas TransferMapping also passes the key column there. The second flag is true
        	// because TransferId is half of this class's key.
        	TransferIdPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTag, Guid>
                (
                    "TransferId",
                    false,
                    true,
                    false,
                    "Transfer",
                    string.Empty,
                    null,
                    true,
                    false,
                    false
                )
            );
            // Same shape as TransferId, with Tag as the related entity and the key flag set, since
            // TagId is the other half of the composite key.
            TagIdPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTag, Guid>
                (
                    "TagId",
                    false,
                    true,
                    false,
                    "Tag",
                    string.Empty,
                    null,
                    true,
                    false,
                    false
                )
            );
            // The audit columns pass false for all three leading flags, which keeps them out of
            // the key.
            CreatedByPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTag, String>
                (
                    "CreatedBy",
                    false,
                    false,
                    false,
                    string.Empty,
                    string.Empty,
                    null,
                    true,
                    false,
                    false
                )
            );
            // CreatedDate is a non-nullable DateTime, unlike SyncTime, so it is registered with
            // the first flag false.
            CreatedDatePropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTag, DateTime>
                (
                    "CreatedDate",
                    false,
                    false,
                    false,
                    string.Empty,
                    string.Empty,
                    null,
                    true,
                    false,
                    false
                )
            );
            ModifiedByPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTag, String>
                (
                    "ModifiedBy",
                    false,
                    false,
                    false,
                    string.Empty,
                    string.Empty,
                    null,
                    true,
                    false,
                    false
                )
            );
            ModifiedDatePropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTag, DateTime>
                (
                    "ModifiedDate",
                    false,
                    false,
                    false,
                    string.Empty,
                    string.Empty,
                    null,
                    true,
                    false,
                    false
                )
            );
            // SyncTime is the only property of this class registered with the first flag true, and
            // the only nullable date.
            SyncTimePropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTag, DateTime?>
                (
                    "SyncTime",
                    true,
                    false,
                    false,
                    string.Empty,
                    string.Empty,
                    null,
                    true,
                    false,
                    false
                )
            );
            // IsDeleted is registered like the other plain audit columns and is not part of the
            // key.
            IsDeletedPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTag, Boolean>
                (
                    "IsDeleted",
                    false,
                    false,
                    false,
                    string.Empty,
                    string.Empty,
                    null,
                    true,
                    false,
                    false
                )
            );
            // Timestamp is the only byte-array property here; its length limit comes from the
            // MaxLength attribute on the accessor.
            TimestampPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTag, Byte[]>
                (
                    "Timestamp",
                    false,
                    false,
                    false,
                    string.Empty,
                    string.Empty,
                    null,
                    true,
                    false,
                    false
                )
            );
            // Both navigations, Tag and Transfer, use automatic query direction, no back
            // navigation and no inverse name, like the scalar navigations in the mapping classes.
            TagPropertyMetadata = EntityMetadata.Register
            (
                new NavigationScalarEntityProperty<TransferTag, Tag>
                (
                    name: "Tag",
                    hasBackNavigation: false,
                    inverseNavigationName: string.Empty,
                    queryDirection: QueryDirection.Automatic
                )
            );
            TransferPropertyMetadata = EntityMetadata.Register
            (
                new NavigationScalarEntityProperty<TransferTag, Transfer>
                (
                    name: "Transfer",
                    hasBackNavigation: false,
                    inverseNavigationName: string.Empty,
                    queryDirection: QueryDirection.Automatic
                )
            );
            // Called last, after both navigations are registered.
            _Initialize();
        }
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        public TransferTag()
        {
        }

        /// <summary>
        /// The pair (TransferId, TagId) identifies a row. The same tag on the same transfer twice
        /// is a duplicate key, while one tag on two transfers gives two rows.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(Transfer), "TransferId", "Transfer", Name="FK_TransferTags_Transfers")]
        public Guid TransferId
        {
            get
            {
                return (Guid)GetValue(TransferIdPropertyMetadata);
            }
            set
            {
                SetValue(TransferIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// The Guid cast unboxes, so a stored value that is null or of another type throws when
        /// read.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(Tag), "TagId", "Tag", Name="FK_TransferTags_Tags")]
        public Guid TagId
        {
            get
            {
                return (Guid)GetValue(TagIdPropertyMetadata);
            }
            set
            {
                SetValue(TagIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// The string cast passes a null stored value through as null.
        /// </summary>
        [MaxLength(255)]
        public String CreatedBy
        {
            get
            {
                return (String)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Unlike SyncTime, this getter unboxes to a non-nullable DateTime, so a null stored value
        /// would throw on read.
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
        public String ModifiedBy
        {
            get
            {
                return (String)GetValue(ModifiedByPropertyMetadata);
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
        /// <summary>
        /// Casting to DateTime? lets a null stored value read back as null instead of throwing.
        /// </summary>
        public DateTime? SyncTime
        {
            get
            {
                return (DateTime?)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        /// <summary>
        /// A plain Boolean column. This class attaches no behaviour to it beyond get and set.
        /// </summary>
        public Boolean IsDeleted
        {
            get
            {
                return (Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        /// <summary>
        /// MaxLength(8) limits the array to eight bytes. The reference-type cast passes null
        /// through.
        /// </summary>
        [MaxLength(8)]
        public Byte[] Timestamp
        {
            get
            {
                return (Byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }
        /// <summary>
        /// The Tag object is stored under its own metadata key, separate from TagId. This class
        /// never copies between the two.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public Tag Tag
        {
            get
            {
                return (Tag)GetValue(TagPropertyMetadata);
            }
            set
            {
                SetValue(TagPropertyMetadata, value);
            }
        }
        /// <summary>
        /// The Transfer object is likewise separate from TransferId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public Transfer Transfer
        {
            get
            {
                return (Transfer)GetValue(TransferPropertyMetadata);
            }
            set
            {
                SetValue(TransferPropertyMetadata, value);
            }
        }
	}
}
