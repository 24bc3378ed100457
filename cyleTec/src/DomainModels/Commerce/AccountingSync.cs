/*
 * Defines a record for an accounting sync that is stored through a metadata-driven entity base.
 * Each column and navigation is registered once as a static EntityProperty, and each instance
 * property reads or writes its value by passing that metadata to GetValue or SetValue. Records can
 * form a tree: a nullable parent key points at the same type, and a list of child records sits on
 * the other side. Each record also owns a list of AccountingSyncDetail rows. The static
 * constructor has to finish registering metadata before Initialize builds the two related lists,
 * and C# guarantees this because a static constructor runs before the first instance is created.
 */
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Header entity whose primary key is AccountingSyncId. The same key is the target of its own
    /// ParentAccountingSyncId foreign key and of the foreign key declared on AccountingSyncDetail.
    /// </summary>
    public class AccountingSync : EntityBase
    {

        /// <summary>
        /// Has no body, because all per-instance setup lives in the Initialize override below.
        /// </summary>
        public AccountingSync()
        {
        }

        /// <summary>
        /// Provides custom initialization while still within the constructor.
        /// </summary>
        protected override void Initialize()
        {
            // Calls the base implementation first, so any setup it does happens before the related
            // lists below are assigned.
            base.Initialize();

            // Gives every new instance a non-null details list bound to this entity and its
            // navigation metadata, so callers can add rows without a null check. The metadata
            // field is already assigned because the static constructor has run by the time any
            // instance exists.
            this.AccountingSyncDetails = new RelatedList<AccountingSyncDetail>(this, AccountingSyncDetailsPropertyMetadata);
            // Builds the children list the same way. It holds other AccountingSync instances, the
            // same type as the ParentAccountingSync navigation, which is what gives this type its
            // tree shape.
            this.AccountingSyncChilds = new RelatedList<AccountingSync>(this, AccountingSyncChildsPropertyMetadata);
        }

        /// <summary>
        /// Registers one EntityProperty per column and navigation and stores it in the matching
        /// public static field. Every accessor and Initialize read these fields. In each entry here
        /// the string name equals the C# property it backs.
        /// </summary>
        static AccountingSync()
        {
            // Only this key registration passes true as the second flag, and it is also the only
            // property marked [PrimaryKey]. The first flag is true only for Message, Properties
            // and ParentAccountingSyncId.
            AccountingSyncIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, System.Guid>("AccountingSyncId", false, true, false, "", "", null, true, false, false));
            AppIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, string>("AppId", false, false, false, "", "", null, true, false, false));
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, string>("Status", false, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, string>("Message", true, false, false, "", "", null, true, false, false));
            EntityIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, System.Guid>("EntityId", false, false, false, "", "", null, true, false, false));
            EntityTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, string>("EntityType", false, false, false, "", "", null, true, false, false));
            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, string>("Name", false, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, string>("Properties", true, false, false, "", "", null, true, false, false));
            // This is the only data registration with two non-empty strings: the
            // ParentAccountingSync navigation and the AccountingSyncId key it targets. Both match
            // the ForeignKey attribute on the property.
            ParentAccountingSyncIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSync, System.Guid?>("ParentAccountingSyncId", true, false, false, "ParentAccountingSync", "AccountingSyncId", null, true, false, false));
            // Both list navigations are registered with ascending direction, while the scalar
            // parent navigation below uses descending.
            AccountingSyncDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<AccountingSync, RelatedList<AccountingSyncDetail>>("AccountingSyncDetails", false, "", QueryDirection.Ascending));
            AccountingSyncChildsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<AccountingSync, RelatedList<AccountingSync>>("AccountingSyncChilds", false, "", QueryDirection.Ascending));
            ParentAccountingSyncPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<AccountingSync, AccountingSync>("ParentAccountingSync", false, "", QueryDirection.Descending));
            // Runs only after every metadata field above has been assigned.
            _Initialize();
        }

        /// <summary>
        /// Relation setup entry point. AccountingSyncDetail's static constructor has its own copy
        /// with the same body, so this call happens once for each of the two types whose static
        /// constructor runs.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        /// <summary>
        /// AccountingSyncId Metadata.
        /// </summary>
        public static EntityProperty AccountingSyncIdPropertyMetadata;
        /// <summary>
        /// Gets or sets the AccountingSyncId.
        /// </summary>
        [PrimaryKey]
        public System.Guid AccountingSyncId
        {
            // Every accessor in this class follows this pattern: the value lives in the base
            // entity's storage under the metadata key, and the getter casts the stored object back
            // to the declared type.
            get { return (System.Guid)GetValue(AccountingSyncIdPropertyMetadata); }
            set { SetValue(AccountingSyncIdPropertyMetadata, value); }
        }

        /// <summary>
        /// AppId Metadata.
        /// </summary>
        public static EntityProperty AppIdPropertyMetadata;
        /// <summary>
        /// Gets or sets the AppId.
        /// </summary>
        [MaxLength(100)]
        public string AppId
        {
            // AppId is declared with a 100-character maximum.
            get { return (string)GetValue(AppIdPropertyMetadata); }
            set { SetValue(AppIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Status Metadata.
        /// </summary>
        public static EntityProperty StatusPropertyMetadata;
        /// <summary>
        /// Gets or sets the Status.
        /// </summary>
        [MaxLength(20)]
        public string Status
        {
            // Status has the tightest declared limit in this type, 20 characters.
            get { return (string)GetValue(StatusPropertyMetadata); }
            set { SetValue(StatusPropertyMetadata, value); }
        }

        /// <summary>
        /// CreatedBy Metadata.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata;
        /// <summary>
        /// Gets or sets the CreatedBy.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// CreatedDate Metadata.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata;
        /// <summary>
        /// Gets or sets the CreatedDate.
        /// </summary>
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// ModifiedBy Metadata.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata;
        /// <summary>
        /// Gets or sets the ModifiedBy.
        /// </summary>
        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        /// <summary>
        /// ModifiedDate Metadata.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata;
        /// <summary>
        /// Gets or sets the ModifiedDate.
        /// </summary>
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// IsDeleted Metadata.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata;
        /// <summary>
        /// Gets or sets the IsDeleted.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Message Metadata.
        /// </summary>
        public static EntityProperty MessagePropertyMetadata;
        /// <summary>
        /// Gets or sets the Message.
        /// </summary>
        public string Message
        {
            // Message and Properties declare no MaxLength, unlike the other string columns here.
            get { return (string)GetValue(MessagePropertyMetadata); }
            set { SetValue(MessagePropertyMetadata, value); }
        }

        /// <summary>
        /// EntityId Metadata.
        /// </summary>
        public static EntityProperty EntityIdPropertyMetadata;
        /// <summary>
        /// Gets or sets the EntityId.
        /// </summary>
        public System.Guid EntityId
        {
            // EntityId and EntityType are plain columns with no foreign key or navigation, so the
            // record they refer to is never loaded through this entity.
            get { return (System.Guid)GetValue(EntityIdPropertyMetadata); }
            set { SetValue(EntityIdPropertyMetadata, value); }
        }

        /// <summary>
        /// EntityType Metadata.
        /// </summary>
        public static EntityProperty EntityTypePropertyMetadata;
        /// <summary>
        /// Gets or sets the EntityType.
        /// </summary>
        [MaxLength(255)]
        public string EntityType
        {
            get { return (string)GetValue(EntityTypePropertyMetadata); }
            set { SetValue(EntityTypePropertyMetadata, value); }
        }

        /// <summary>
        /// Name Metadata.
        /// </summary>
        public static EntityProperty NamePropertyMetadata;
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        [MaxLength(500)]
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        /// <summary>
        /// Properties Metadata.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata;
        /// <summary>
        /// Gets or sets the Properties.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// ParentAccountingSyncId Metadata.
        /// </summary>
        public static EntityProperty ParentAccountingSyncIdPropertyMetadata;
        /// <summary>
        /// Gets or sets the ParentAccountingSyncId.
        /// </summary>
        [ForeignKey(typeof(AccountingSync), "AccountingSyncId", "ParentAccountingSync", Name = "FK_AccountingSyncs_AccountingSyncs1")]
        public System.Guid? ParentAccountingSyncId
        {
            // Read as Guid?, so a null parent key marks a record at the top of the tree.
            get { return (System.Guid?)GetValue(ParentAccountingSyncIdPropertyMetadata); }
            set { SetValue(ParentAccountingSyncIdPropertyMetadata, value); }
        }

        /// <summary>
        /// AccountingSyncDetails Metadata.
        /// </summary>
        public static EntityProperty AccountingSyncDetailsPropertyMetadata;
        /// <summary>
        /// Gets or sets the AccountingSyncDetails.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Reference)]
        public RelatedList<AccountingSyncDetail> AccountingSyncDetails
        {
            // Returns the list created in Initialize unless a caller has replaced it through the
            // setter.
            get { return (RelatedList<AccountingSyncDetail>)GetValue(AccountingSyncDetailsPropertyMetadata); }
            set { SetValue(AccountingSyncDetailsPropertyMetadata, value); }
        }

        /// <summary>
        /// AccountingSyncChilds Metadata.
        /// </summary>
        public static EntityProperty AccountingSyncChildsPropertyMetadata;
        /// <summary>
        /// Gets or sets the AccountingSyncChilds.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Reference)]
        public RelatedList<AccountingSync> AccountingSyncChilds
        {
            // Also starts as the list built in Initialize, so it is non-null for new instances
            // unless the setter is given null.
            get { return (RelatedList<AccountingSync>)GetValue(AccountingSyncChildsPropertyMetadata); }
            set { SetValue(AccountingSyncChildsPropertyMetadata, value); }
        }

        /// <summary>
        /// ParentAccountingSync Metadata.
        /// </summary>
        public static EntityProperty ParentAccountingSyncPropertyMetadata;
        /// <summary>
        /// Gets or sets the ParentAccountingSync.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Dependent)]
        public AccountingSync ParentAccountingSync
        {
            // Object side of ParentAccountingSyncId, registered under the same name that the key's
            // ForeignKey attribute and metadata refer to.
            get { return (AccountingSync)GetValue(ParentAccountingSyncPropertyMetadata); }
            set { SetValue(ParentAccountingSyncPropertyMetadata, value); }
        }
    }
}
