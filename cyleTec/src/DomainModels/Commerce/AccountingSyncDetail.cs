/*
 * Defines the detail record stored under an AccountingSync, using the same metadata pattern: the
 * static constructor registers each column and navigation as a static EntityProperty, and every
 * instance property goes through GetValue and SetValue with that metadata. Each detail must point
 * at one parent sync through a non-nullable AccountingSyncId. It may also point at a Customer
 * through a nullable CustomerId, and each key has a matching scalar navigation. The type has no
 * list navigations, so unlike AccountingSync it does not override Initialize to build related
 * lists.
 */
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Child row of AccountingSync. Its AccountingSyncId is the only key shown from this type to
    /// that one, and the element type of the parent's AccountingSyncDetails list is this class.
    /// </summary>
    public class AccountingSyncDetail : EntityBase
    {
        /// <summary>
        /// Has no body and needs no Initialize override, since no list navigation has to be created
        /// per instance.
        /// </summary>
        public AccountingSyncDetail()
        {
        }

        /// <summary>
        /// Registers all of this type's metadata before any instance exists. Every accessor below
        /// relies on these fields being assigned.
        /// </summary>
        static AccountingSyncDetail()
        {
            // As in AccountingSync, only the primary key registration passes true as the second
            // flag.
            AccountingSyncDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, System.Guid>("AccountingSyncDetailId", false, true, false, "", "", null, true, false, false));
            // The fifth argument names the navigation property for the key. It is set only for
            // AccountingSyncId and CustomerId, and unlike the parent's self-reference, the sixth
            // argument stays empty.
            AccountingSyncIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, System.Guid>("AccountingSyncId", false, false, false, "AccountingSync", "", null, true, false, false));
            // The first flag is true here and for Type, Name, Message, Send, Received and
            // Properties. CustomerId is also Guid?, so a detail can exist without a customer.
            CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, System.Guid?>("CustomerId", true, false, false, "Customer", "", null, true, false, false));
            TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("Type", true, false, false, "", "", null, true, false, false));
            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("Name", true, false, false, "", "", null, true, false, false));
            // ExternalId, ExternalReferenceId and Account register with the first flag false, like
            // the audit columns and IsDeleted.
            ExternalIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("ExternalId", false, false, false, "", "", null, true, false, false));
            ExternalReferenceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("ExternalReferenceId", false, false, false, "", "", null, true, false, false));
            MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("Message", true, false, false, "", "", null, true, false, false));
            SendPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("Send", true, false, false, "", "", null, true, false, false));
            ReceivedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("Received", true, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("Properties", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            AccountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AccountingSyncDetail, string>("Account", false, false, false, "", "", null, true, false, false));
            // The two scalar navigations are registered after all data columns, and both use
            // descending direction like AccountingSync's parent navigation.
            AccountingSyncPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<AccountingSyncDetail, AccountingSync>("AccountingSync", false, "", QueryDirection.Descending));
            CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<AccountingSyncDetail, Customer>("Customer", false, "", QueryDirection.Descending));
            // Called last so that all metadata fields are assigned before relation setup runs.
            _Initialize();
        }

        /// <summary>
        /// Same body as AccountingSync._Initialize. Each type's static constructor calls its own
        /// copy once.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        /// <summary>
        /// AccountingSyncDetailId Metadata.
        /// </summary>
        public static EntityProperty AccountingSyncDetailIdPropertyMetadata;
        /// <summary>
        /// Gets or sets the AccountingSyncDetailId.
        /// </summary>
        [PrimaryKey]
        public System.Guid AccountingSyncDetailId
        {
            // The key value is read through the same GetValue-and-cast pattern used by every
            // property in this type.
            get { return (System.Guid)GetValue(AccountingSyncDetailIdPropertyMetadata); }
            set { SetValue(AccountingSyncDetailIdPropertyMetadata, value); }
        }

        /// <summary>
        /// AccountingSyncId Metadata.
        /// </summary>
        public static EntityProperty AccountingSyncIdPropertyMetadata;
        /// <summary>
        /// Gets or sets the AccountingSyncId.
        /// </summary>
        [ForeignKey(typeof(AccountingSync), "AccountingSyncId", "AccountingSync", Name = "FK_AccountingSyncDetails_AccountingSyncs")]
        public System.Guid AccountingSyncId
        {
            // A non-nullable Guid, so a detail always carries some parent key value. This matches
            // the required foreign key to AccountingSync.
            get { return (System.Guid)GetValue(AccountingSyncIdPropertyMetadata); }
            set { SetValue(AccountingSyncIdPropertyMetadata, value); }
        }

        /// <summary>
        /// CustomerId Metadata.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata;
        /// <summary>
        /// Gets or sets the CustomerId.
        /// </summary>
        [ForeignKey(typeof(Customer), "CustomerId", "Customer", Name = "FK_AccountingSyncDetails_Customers")]
        public System.Guid? CustomerId
        {
            // Read as Guid?, so it returns null when no customer is linked.
            get { return (System.Guid?)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Type Metadata.
        /// </summary>
        public static EntityProperty TypePropertyMetadata;
        /// <summary>
        /// Gets or sets the Type.
        /// </summary>
        [MaxLength(50)]
        public string Type
        {
            // Type is limited to 50 characters, the shortest declared limit in this class.
            get { return (string)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        /// <summary>
        /// Name Metadata.
        /// </summary>
        public static EntityProperty NamePropertyMetadata;
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        [MaxLength(255)]
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        /// <summary>
        /// ExternalId Metadata.
        /// </summary>
        public static EntityProperty ExternalIdPropertyMetadata;
        /// <summary>
        /// Gets or sets the ExternalId.
        /// </summary>
        [MaxLength(100)]
        public string ExternalId
        {
            // ExternalId and ExternalReferenceId both declare a 100-character maximum.
            get { return (string)GetValue(ExternalIdPropertyMetadata); }
            set { SetValue(ExternalIdPropertyMetadata, value); }
        }

        /// <summary>
        /// ExternalReferenceId Metadata.
        /// </summary>
        public static EntityProperty ExternalReferenceIdPropertyMetadata;
        /// <summary>
        /// Gets or sets the ExternalReferenceId.
        /// </summary>
        [MaxLength(100)]
        public string ExternalReferenceId
        {
            get { return (string)GetValue(ExternalReferenceIdPropertyMetadata); }
            set { SetValue(ExternalReferenceIdPropertyMetadata, value); }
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
            // Message, Send, Received and Properties declare no MaxLength, unlike the other string
            // columns here.
            get { return (string)GetValue(MessagePropertyMetadata); }
            set { SetValue(MessagePropertyMetadata, value); }
        }

        /// <summary>
        /// Send Metadata.
        /// </summary>
        public static EntityProperty SendPropertyMetadata;
        /// <summary>
        /// Gets or sets the Send.
        /// </summary>
        public string Send
        {
            // Send and Received are stored as plain strings; nothing in this type parses or checks
            // their contents.
            get { return (string)GetValue(SendPropertyMetadata); }
            set { SetValue(SendPropertyMetadata, value); }
        }

        /// <summary>
        /// Received Metadata.
        /// </summary>
        public static EntityProperty ReceivedPropertyMetadata;
        /// <summary>
        /// Gets or sets the Received.
        /// </summary>
        public string Received
        {
            get { return (string)GetValue(ReceivedPropertyMetadata); }
            set { SetValue(ReceivedPropertyMetadata, value); }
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
        /// Account Metadata.
        /// </summary>
        public static EntityProperty AccountPropertyMetadata;
        /// <summary>
        /// Gets or sets the Account.
        /// </summary>
        [MaxLength(100)]
        public string Account
        {
            // Account is limited to 100 characters.
            get { return (string)GetValue(AccountPropertyMetadata); }
            set { SetValue(AccountPropertyMetadata, value); }
        }

        /// <summary>
        /// AccountingSync Metadata.
        /// </summary>
        public static EntityProperty AccountingSyncPropertyMetadata;
        /// <summary>
        /// Gets or sets the AccountingSync.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Dependent)]
        public AccountingSync AccountingSync
        {
            // Object side of AccountingSyncId, registered under the name that the key metadata and
            // its ForeignKey attribute refer to.
            get { return (AccountingSync)GetValue(AccountingSyncPropertyMetadata); }
            set { SetValue(AccountingSyncPropertyMetadata, value); }
        }

        /// <summary>
        /// Customer Metadata.
        /// </summary>
        public static EntityProperty CustomerPropertyMetadata;
        /// <summary>
        /// Gets or sets the Customer.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Dependent)]
        public Customer Customer
        {
            // Object side of the optional CustomerId link.
            get { return (Customer)GetValue(CustomerPropertyMetadata); }
            set { SetValue(CustomerPropertyMetadata, value); }
        }
    }
}
