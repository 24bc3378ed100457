/*
 * Links one Transfer to an identifier recorded under an account and an app. The primary key spans
 * four columns, and MappingType is left out of it. The static constructor registers one metadata
 * object per property into the static fields, then runs the shared relation setup. Every accessor
 * reads or writes its value through the base GetValue/SetValue, keyed by the matching field. C#
 * runs the static constructor before the first instance is created or any static member is used,
 * so each field is set before an accessor can pass it on.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public class TransferMapping : EntityBase
    {
        /// <summary>
        /// Each metadata field is assigned once in the static constructor. It then serves as the
        /// lookup key for its property's value in every instance.
        /// </summary>
        public static EntityProperty AccountIdPropertyMetadata;
        public static EntityProperty AppIdPropertyMetadata;
        public static EntityProperty EntityIdPropertyMetadata;
        public static EntityProperty MappingTypePropertyMetadata;
        public static EntityProperty MappingIdPropertyMetadata;
        public static EntityProperty TransferPropertyMetadata;

        /// <summary>
        /// All six fields are assigned before _Initialize is called on the last line, so the
        /// relation setup never runs with an unregistered property of this type.
        /// </summary>
        static TransferMapping()
        {
        	// The second boolean argument is true on exactly the properties marked [PrimaryKey]
        	// below (AccountId, AppId, EntityId and MappingId) and false on MappingType. A change
        	// to the key needs both the attribute and this flag.
        	AccountIdPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferMapping, String>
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
                new DataEntityProperty<TransferMapping, String>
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
            // Only this registration passes non-empty strings. They name Transfer and TransferId,
            // the same entity and key column that the ForeignKey attribute on EntityId points to.
            EntityIdPropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferMapping, Guid>
                (
                    "EntityId",
                    false,
                    true,
                    false,
                    "Transfer",
                    "TransferId",
                    null,
                    true,
                    false,
                    false
                )
            );
            // MappingType is the only property here registered with the first flag true and the
            // second false, which fits its absence from the key.
            MappingTypePropertyMetadata = EntityMetadata.Register
            (
                new DataEntityProperty<TransferMapping, String>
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
                new DataEntityProperty<TransferMapping, String>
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
            // The scalar navigation to the owning Transfer is registered with no back navigation
            // and an empty inverse name.
            TransferPropertyMetadata = EntityMetadata.Register
            (
                new NavigationScalarEntityProperty<TransferMapping, Transfer>
                (
                    name: "Transfer",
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
        public TransferMapping()
        {
        }

        /// <summary>
        /// One of four key columns. Two rows with the same AccountId, AppId and EntityId but
        /// MappingIds "A" and "B" are distinct rows. Repeating all four values gives a duplicate
        /// key.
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
        /// The getter's cast unboxes, so a stored value that is null or not a Guid throws when
        /// read.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(Transfer), "TransferId", "Transfer", Name="TransferTransferMapping")]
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
        /// Holds the loaded Transfer object under its own metadata key, separate from EntityId.
        /// This class has no code that copies a value between the two.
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
