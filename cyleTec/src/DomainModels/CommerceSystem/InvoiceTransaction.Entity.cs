/*
 * Declares a persisted record tied to one invoice, holding gateway, amount, status, message,
 * authorization and payment fields. Each field has a registered EntityProperty descriptor, and its
 * public property forwards to the inherited GetValue/SetValue, the same scheme the invoice line
 * entity uses. All descriptors are registered by static field initializers, in text order, before
 * the static constructor calls EntityRelations.Initialize. InvoiceId and the Invoice navigation
 * property express one parent relationship, linked by the name "Invoice" in the key's registration
 * and in its ForeignKey attribute.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class InvoiceTransaction : EntityBase
    {
        #region Property Metadata

        /// <summary>
        /// Only this registration passes true as the third argument, which matches the [PrimaryKey]
        /// attribute on InvoiceTransactionId.
        /// </summary>
        public static EntityProperty InvoiceTransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, Guid>("InvoiceTransactionId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// The fifth argument "Invoice" names the navigation property registered last, the same
        /// name used as the third ForeignKey argument on InvoiceId.
        /// </summary>
        public static EntityProperty InvoiceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, Guid>("InvoiceId", false, false, false, "Invoice", "", null, true, false, false));
        public static EntityProperty GatewayPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, String>("Gateway", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Amount is a plain Decimal, so its getter throws if the store holds null rather than
        /// returning zero.
        /// </summary>
        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, Decimal>("Amount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, String>("Status", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Message, AuthorizationCode, PaymentInfo and SyncTime are the only registrations with
        /// true as the second argument. Of these, only SyncTime is a value type, so only its getter
        /// needs Nullable to return null.
        /// </summary>
        public static EntityProperty MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, String>("Message", true, false, false, "", "", null, true, false, false));
        public static EntityProperty AuthorizationCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, String>("AuthorizationCode", true, false, false, "", "", null, true, false, false));
        public static EntityProperty PaymentInfoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, String>("PaymentInfo", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, String>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, Nullable<DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Date is registered apart from CreatedDate and ModifiedDate. Nothing here links the
        /// three, so each must be set on its own.
        /// </summary>
        public static EntityProperty DatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, DateTime>("Date", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<InvoiceTransaction, String>("Type", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The parent link is registered through NavigationScalarEntityProperty with
        /// QueryDirection.Eagerly, unlike the DataEntityProperty columns above.
        /// </summary>
        public static EntityProperty InvoicePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<InvoiceTransaction, Invoice>("Invoice", false, "", QueryDirection.Eagerly));

        /// <summary>
        /// The static field initializers run before this body, so EntityRelations.Initialize always
        /// sees every descriptor already registered.
        /// </summary>
        static InvoiceTransaction()
        {
            _Initialize();
        }

        /// <summary>
        /// Calling this from elsewhere first runs the static constructor, which calls it too, so
        /// EntityRelations.Initialize then runs twice.
        /// </summary>
        internal static new void _Initialize()
        {
            // Force the EntityRelations type to initialize along with this type.
            EntityRelations.Initialize();
        }

        #endregion

        #region Properties

        [PrimaryKey]
        public Guid InvoiceTransactionId
        {
            // The unboxing cast throws if the store holds null or a boxed value of another type.
            // This applies to every non-nullable value-type getter in the class.
            get { return (Guid)GetValue(InvoiceTransactionIdPropertyMetadata); }
            set { SetValue(InvoiceTransactionIdPropertyMetadata, value); }
        }

        [ForeignKey(typeof(Invoice), "InvoiceId", "Invoice", Name = "FK_InvoiceTransactions_Invoices")]
        public Guid InvoiceId
        {
            get { return (Guid)GetValue(InvoiceIdPropertyMetadata); }
            set { SetValue(InvoiceIdPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public String Gateway
        {
            // The setter forwards to SetValue without checking the 20-character limit, and the
            // other MaxLength strings behave the same way.
            get { return (String)GetValue(GatewayPropertyMetadata); }
            set { SetValue(GatewayPropertyMetadata, value); }
        }

        public Decimal Amount
        {
            get { return (Decimal)GetValue(AmountPropertyMetadata); }
            set { SetValue(AmountPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public String Status
        {
            get { return (String)GetValue(StatusPropertyMetadata); }
            set { SetValue(StatusPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String Message
        {
            get { return (String)GetValue(MessagePropertyMetadata); }
            set { SetValue(MessagePropertyMetadata, value); }
        }

        [MaxLength(50)]
        public String AuthorizationCode
        {
            get { return (String)GetValue(AuthorizationCodePropertyMetadata); }
            set { SetValue(AuthorizationCodePropertyMetadata, value); }
        }

        /// <summary>
        /// PaymentInfo is the only string property in this class with no MaxLength attribute.
        /// </summary>
        public String PaymentInfo
        {
            get { return (String)GetValue(PaymentInfoPropertyMetadata); }
            set { SetValue(PaymentInfoPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String CreatedBy
        {
            get { return (String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String ModifiedBy
        {
            get { return (String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        public Nullable<DateTime> SyncTime
        {
            // A stored null comes back as null through the Nullable<DateTime> cast, while the
            // CreatedDate, ModifiedDate and Date getters would throw.
            get { return (Nullable<DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        public Boolean IsDeleted
        {
            get { return (Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        [MaxLength(8)]
        public Byte[] Timestamp
        {
            // MaxLength(8) limits the array to eight bytes. The getter returns whatever array the
            // store holds.
            get { return (Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        public DateTime Date
        {
            get { return (DateTime)GetValue(DatePropertyMetadata); }
            set { SetValue(DatePropertyMetadata, value); }
        }

        [MaxLength(20)]
        public String Type
        {
            get { return (String)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        /// <summary>
        /// This is the parent side of the InvoiceId key. Setting either side through its own
        /// descriptor leaves the other unchanged in this class.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Parent)]
        public Invoice Invoice
        {
            get { return (Invoice)GetValue(InvoicePropertyMetadata); }
            set { SetValue(InvoicePropertyMetadata, value); }
        }

        #endregion
    }
}
