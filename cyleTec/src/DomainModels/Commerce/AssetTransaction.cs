/*
 * Defines the AssetTransaction entity, a record tied to one Asset by AssetId that also holds an
 * EntityType/EntityId pair, two integer quotas, a free-form Properties string, audit fields and a
 * deleted flag. Every property keeps no field of its own: it reads and writes through the base
 * class's GetValue/SetValue, keyed by a static EntityProperty registered once with EntityMetadata.
 * The static constructor runs after all these registrations and then initializes EntityRelations,
 * so the metadata exists before relations are set up.
 */
using System;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.QueryModel;
using Intersoft.Fensalix.Data.ComponentModel;


namespace cyleTec.DomainModels.Commerce
{
    public class AssetTransaction : EntityBase
    {
        #region EntityProperty
        /// <summary>
        /// Each public static field registers one column's metadata and serves as the key for that
        /// column's GetValue/SetValue; the second boolean is true only here, on the single
        /// [PrimaryKey] field, and the fifth argument of AssetId's registration, "Asset", matches
        /// the navigation name in its ForeignKey attribute.
        /// </summary>
        public static EntityProperty AssetTransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, System.Guid>("AssetTransactionId", false, true, false, "", "", null, true, false, false));
        public static EntityProperty AssetIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, System.Guid>("AssetId", false, false, false, "Asset", "", null, true, false, false));
        public static EntityProperty EntityTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, string>("EntityType", false, false, false, "", "", null, true, false, false));
        public static EntityProperty EntityIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, System.Guid>("EntityId", false, false, false, "", "", null, true, false, false));
        public static EntityProperty StartQuotaPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, int>("StartQuota", false, false, false, "", "", null, true, false, false));
        public static EntityProperty EndQuotaPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, int>("EndQuota", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The first boolean is set only on Properties, SyncTime and ExternalSyncTime among this
        /// class's registrations.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, string>("Properties", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, System.Nullable<System.DateTime>>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AssetTransaction, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The Asset navigation is registered with NavigationScalarEntityProperty, not
        /// DataEntityProperty, so it stands for a single related Asset object rather than a column
        /// value.
        /// </summary>
        public static EntityProperty AssetPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<AssetTransaction, Asset>("Asset", false, "", Intersoft.Fensalix.Data.QueryDirection.Ascending));
        #endregion

        /// <summary>
        /// C# runs all static field initializers before this body, so every metadata registration
        /// above is complete before _Initialize calls EntityRelations.Initialize.
        /// </summary>
        static AssetTransaction()
        {
            _Initialize();
        }

        /// <summary>
        /// Internal, so code in the same assembly can trigger the same relation setup the static
        /// constructor performs.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #region Properties
        [PrimaryKey]
        public Guid AssetTransactionId
        {
            get
            {
                // The unboxing cast needs the stored value to be a Guid; any other stored type
                // makes it throw InvalidCastException.
                return (System.Guid)GetValue(AssetTransactionIdPropertyMetadata);
            }
            set
            {
                SetValue(AssetTransactionIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Links AssetId to Asset's AssetId key and to the Asset navigation property below, under
        /// the constraint name FK_AssetTransactions_Assets.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.ForeignKey(typeof(cyleTec.DomainModels.Commerce.Asset), "AssetId", "Asset", Name = "FK_AssetTransactions_Assets")]
        public Guid AssetId
        {
            get
            {
                return (System.Guid)GetValue(AssetIdPropertyMetadata);
            }
            set
            {
                SetValue(AssetIdPropertyMetadata, value);
            }
        }


        /// <summary>
        /// Limited to 255 characters by MaxLength.
        /// </summary>
        [MaxLength(255)]
        public string EntityType
        {
            get
            {
                return (string)GetValue(EntityTypePropertyMetadata);
            }
            set
            {
                SetValue(EntityTypePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Unlike AssetId, EntityId carries no ForeignKey attribute, so together with EntityType it
        /// names an entity to which no relation is declared in this class.
        /// </summary>
        public Guid EntityId
        {
            get
            {
                return (System.Guid)GetValue(EntityIdPropertyMetadata);
            }
            set
            {
                SetValue(EntityIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// StartQuota and EndQuota are plain integers; nothing in this class checks how they relate
        /// to each other.
        /// </summary>
        public int StartQuota
        {
            get
            {
                return (int)GetValue(StartQuotaPropertyMetadata);
            }
            set
            {
                SetValue(StartQuotaPropertyMetadata, value);
            }
        }

        public int EndQuota
        {
            get
            {
                return (int)GetValue(EndQuotaPropertyMetadata);
            }
            set
            {
                SetValue(EndQuotaPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Stored and returned as an uninterpreted string; no code here parses it.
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

        public DateTime? SyncTime
        {
            get
            {
                // Casting to DateTime? turns a stored null into null rather than throwing, so
                // callers must handle a missing SyncTime.
                return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }

        public DateTime? ExternalSyncTime
        {
            get
            {
                return (System.Nullable<System.DateTime>)GetValue(ExternalSyncTimePropertyMetadata);
            }
            set
            {
                SetValue(ExternalSyncTimePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Only holds the flag; the getter returns rows whatever its value, and nothing in this
        /// class filters on it.
        /// </summary>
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
        /// Read and written through AssetPropertyMetadata, the same relationship the ForeignKey
        /// attribute on AssetId declares.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Proxy)]
        public cyleTec.DomainModels.Commerce.Asset Asset
        {
            get
            {
                return (cyleTec.DomainModels.Commerce.Asset)GetValue(AssetPropertyMetadata);
            }
            set
            {
                SetValue(AssetPropertyMetadata, value);
            }
        }
        #endregion
    }
}
