/*
 * Represents one transaction under a Transfer. It is keyed by its own Guid and linked to its
 * Transfer by a foreign key that is not part of the key. Besides audit columns, two nullable sync
 * times, a Boolean deleted flag and a timestamp, it exposes a scalar navigation to the Transfer
 * and two list navigations, one to receipts and one to mapping rows. The static constructor
 * registers metadata for all thirteen properties, then runs the shared relation setup. The
 * Initialize override gives each instance its two related lists. Every accessor goes through the
 * base GetValue/SetValue, keyed by the matching static field.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public class TransferTransaction : EntityBase
    {
        /// <summary>
        /// There is one static key per property, used by every accessor. All are set in the static
        /// constructor, which C# runs before the first instance is built, so the Initialize
        /// override can hand them to RelatedList.
        /// </summary>
        public static EntityProperty TransferTransactionIdPropertyMetadata;
        public static EntityProperty TransferIdPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty ExternalSyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty TransferReceiptsPropertyMetadata;
        public static EntityProperty TransferPropertyMetadata;
        public static EntityProperty TransferTransactionMappingsPropertyMetadata;

        /// <summary>
        /// This constructor does no setup of its own. The two related lists are created in the
        /// Initialize override.
        /// </summary>
        public TransferTransaction()
        {
        }
        /// <summary>
        /// Overrides the base hook. base.Initialize() runs first, then each list navigation
        /// receives a new RelatedList bound to this entity and to that property's metadata key.
        /// This is the only place in the class where the lists are created.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // The assignment goes through the property setter, so the list is stored under
            // TransferReceiptsPropertyMetadata like any other value.
            TransferReceipts = new RelatedList<TransferReceipt>(this, TransferReceiptsPropertyMetadata);
            TransferTransactionMappings = new RelatedList<TransferTransactionMapping>(this, TransferTransactionMappingsPropertyMetadata);
        }
        /// <summary>
        /// All thirteen registrations run before _Initialize, including the two list navigations
        /// that Initialize depends on.
        /// </summary>
        static TransferTransaction()
        {
        	// TransferTransactionId is the only property here with the second (key) flag set,
        	// matching its sole [PrimaryKey] attribute.
        	TransferTransactionIdPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransaction, Guid>
                (
                    "TransferTransactionId",
                    false,
                    true,
                    false,
                    string.Empty,
                    string.Empty,
                    null,
                    true,
                    false,
                    false
                )
            );
            // Transfer is named as the related entity, but the second flag is false because
            // TransferId is a plain foreign key here. In TransferTag the same column is part of
            // the key.
            TransferIdPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransaction, Guid>
                (
                    "TransferId",
                    false,
                    false,
                    false,
                    "Transfer",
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
                new DataEntityProperty<TransferTransaction, String>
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
            CreatedDatePropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransaction, DateTime>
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
                new DataEntityProperty<TransferTransaction, String>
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
                new DataEntityProperty<TransferTransaction, DateTime>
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
            // SyncTime and ExternalSyncTime are the two properties here registered with the first
            // flag true. Both are DateTime? and the only nullable dates in the class.
            SyncTimePropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransaction, DateTime?>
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
            ExternalSyncTimePropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransaction, DateTime?>
                (
                    "ExternalSyncTime",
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
            IsDeletedPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransaction, Boolean>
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
            TimestampPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransaction, Byte[]>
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
            // The list navigations use QueryDirection.Forward, while the scalar Transfer
            // navigation uses Automatic. None of the three names an inverse.
            TransferReceiptsPropertyMetadata = EntityMetadata.Register
            (
                new NavigationListEntityProperty<TransferTransaction, RelatedList<TransferReceipt>>
                (
                    name: "TransferReceipts",
                    hasBackNavigation: false,
                    inverseNavigationName: string.Empty,
                    queryDirection: QueryDirection.Forward
                )
            );
            TransferPropertyMetadata = EntityMetadata.Register
            (
                new NavigationScalarEntityProperty<TransferTransaction, Transfer>
                (
                    name: "Transfer",
                    hasBackNavigation: false,
                    inverseNavigationName: string.Empty,
                    queryDirection: QueryDirection.Automatic
                )
            );
            // TransferTransactionMapping registers its own scalar navigation back to this type,
            // yet neither registration names the other as its inverse.
            TransferTransactionMappingsPropertyMetadata = EntityMetadata.Register
            (
                new NavigationListEntityProperty<TransferTransaction, RelatedList<TransferTransactionMapping>>
                (
                    name: "TransferTransactionMappings",
                    hasBackNavigation: false,
                    inverseNavigationName: string.Empty,
                    queryDirection: QueryDirection.Forward
                )
            );
            // Called last, after the three navigation registrations.
            _Initialize();
        }
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        /// <summary>
        /// This is the sole key column, so the Guid alone must be unique across all transactions,
        /// whatever their Transfer.
        /// </summary>
        [PrimaryKey]
        public Guid TransferTransactionId
        {
            get
            {
                return (Guid)GetValue(TransferTransactionIdPropertyMetadata);
            }
            set
            {
                SetValue(TransferTransactionIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// TransferId is not part of the key, so many rows can share one value. For example, three
        /// rows with different TransferTransactionId values and the same TransferId all belong to
        /// one Transfer.
        /// </summary>
        [ForeignKey(typeof(Transfer), "TransferId", "Transfer", Name="FK_TransferTransactions_Transfers")]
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
        /// The getter unboxes to a non-nullable DateTime, so a null stored value would throw on
        /// read.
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
        /// Casting to DateTime? lets an unset value read back as null.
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
        /// Kept apart from SyncTime. This class reads and writes the two independently.
        /// </summary>
        public DateTime? ExternalSyncTime
        {
            get
            {
                return (DateTime?)GetValue(ExternalSyncTimePropertyMetadata);
            }
            set
            {
                SetValue(ExternalSyncTimePropertyMetadata, value);
            }
        }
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
        /// Returns the list created in Initialize unless a caller has replaced it through the
        /// setter. The cast requires the stored value to be a RelatedList&lt;TransferReceipt&gt;.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<TransferReceipt> TransferReceipts
        {
            get
            {
                return (RelatedList<TransferReceipt>)GetValue(TransferReceiptsPropertyMetadata);
            }
            set
            {
                SetValue(TransferReceiptsPropertyMetadata, value);
            }
        }
        /// <summary>
        /// The Transfer object is stored under its own metadata key, separate from TransferId. This
        /// class never copies between them.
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
        /// <summary>
        /// Same pattern as TransferReceipts: created in Initialize, replaceable through the setter,
        /// and cast on every read.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<TransferTransactionMapping> TransferTransactionMappings
        {
            get
            {
                return (RelatedList<TransferTransactionMapping>)GetValue(TransferTransactionMappingsPropertyMetadata);
            }
            set
            {
                SetValue(TransferTransactionMappingsPropertyMetadata, value);
            }
        }
	}
}
