/*
 * Links one TransferTransaction to an identifier recorded under an account and an app. It mirrors
 * TransferMapping but points at TransferTransaction instead of Transfer. The static constructor
 * registers metadata for its six properties, then runs the shared relation setup. Each accessor
 * stores its value through the base GetValue/SetValue, keyed by the matching static field. The
 * primary key spans AccountId, AppId, EntityId and MappingId, and MappingType is left out of it.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public class TransferTransactionMapping : EntityBase
    {
        /// <summary>
        /// Each static key is assigned once in the static constructor. C# runs that constructor
        /// before any instance exists, so the accessors never see these keys unset.
        /// </summary>
        public static EntityProperty AccountIdPropertyMetadata;
        public static EntityProperty AppIdPropertyMetadata;
        public static EntityProperty EntityIdPropertyMetadata;
        public static EntityProperty MappingTypePropertyMetadata;
        public static EntityProperty MappingIdPropertyMetadata;
        public static EntityProperty TransferTransactionPropertyMetadata;

        /// <summary>
        /// All six registrations complete before _Initialize runs.
        /// </summary>
        static TransferTransactionMapping()
        {
        	// The second boolean argument is true on exactly the four properties marked
        	// [PrimaryKey] below and false on MappingType. Change both together when the key
        	// changes.
        	AccountIdPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransactionMapping, String>
                (
                    "AccountId",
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
            AppIdPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransactionMapping, String>
                (
                    "AppId",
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
            // The two string arguments name TransferTransaction and TransferTransactionId, the
            // entity and key column that the ForeignKey attribute on EntityId refers to.
            EntityIdPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransactionMapping, Guid>
                (
                    "EntityId",
                    false,
                    true,
                    false,
                    "TransferTransaction",
                    "TransferTransactionId",
                    null,
                    true,
                    false,
                    false
                )
            );
            // MappingType alone has the first flag true and the key flag false, matching its
            // absence from the key.
            MappingTypePropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransactionMapping, String>
                (
                    "MappingType",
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
            MappingIdPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferTransactionMapping, String>
                (
                    "MappingId",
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
            // A scalar navigation with no back navigation and no inverse name.
            // TransferTransaction's list of these mappings is registered separately, in that
            // class.
            TransferTransactionPropertyMetadata = EntityMetadata.Register
            (
                new NavigationScalarEntityProperty<TransferTransactionMapping, TransferTransaction>
                (
                    name: "TransferTransaction",
                    hasBackNavigation: false,
                    inverseNavigationName: string.Empty,
                    queryDirection: QueryDirection.Automatic
                )
            );
            // Runs after every registration above, so the shared setup sees all six properties of
            // this type.
            _Initialize();
        }
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        public TransferTransactionMapping()
        {
        }

        /// <summary>
        /// One of four key columns, limited to 255 characters, while AppId is limited to 100. Rows
        /// with the same AccountId, AppId and MappingId but different EntityId values are distinct,
        /// so one MappingId can be recorded for several transactions.
        /// </summary>
        [PrimaryKey]
        [MaxLength(255)]
        public String AccountId
        {
            get
            {
                return (String)GetValue(AccountIdPropertyMetadata);
            }
            set
            {
                SetValue(AccountIdPropertyMetadata, value);
            }
        }
        [PrimaryKey]
        [MaxLength(100)]
        public String AppId
        {
            get
            {
                return (String)GetValue(AppIdPropertyMetadata);
            }
            set
            {
                SetValue(AppIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// The ForeignKey attribute ties EntityId to TransferTransaction.TransferTransactionId. The
        /// getter's cast unboxes, so a null or non-Guid stored value throws when read.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(TransferTransaction), "TransferTransactionId", "TransferTransaction", Name="TransferTransactionMappingTransferTransaction")]
        public Guid EntityId
        {
            get
            {
                return (Guid)GetValue(EntityIdPropertyMetadata);
            }
            set
            {
                SetValue(EntityIdPropertyMetadata, value);
            }
        }
        [MaxLength(255)]
        public String MappingType
        {
            get
            {
                return (String)GetValue(MappingTypePropertyMetadata);
            }
            set
            {
                SetValue(MappingTypePropertyMetadata, value);
            }
        }
        /// <summary>
        /// The fourth key column. Repeating all four key values on a new row gives a duplicate key.
        /// </summary>
        [PrimaryKey]
        [MaxLength(255)]
        public String MappingId
        {
            get
            {
                return (String)GetValue(MappingIdPropertyMetadata);
            }
            set
            {
                SetValue(MappingIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// The TransferTransaction object is stored under its own metadata key, separate from
        /// EntityId. This class never copies a value between the two.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public TransferTransaction TransferTransaction
        {
            get
            {
                return (TransferTransaction)GetValue(TransferTransactionPropertyMetadata);
            }
            set
            {
                SetValue(TransferTransactionPropertyMetadata, value);
            }
        }
	}
}
