/*
 * Defines an invoice record with twenty-five data columns and three child lists, all read and
 * written through GetValue and SetValue keyed by static EntityProperty fields rather than backing
 * fields. The static constructor runs once per type. It registers every data column and then the
 * three navigation lists with EntityMetadata, and then calls _Initialize. The Initialize override
 * gives each instance a RelatedList bound to the invoice for details, transactions and billing
 * changes. The amount fields are stored side by side, and no arithmetic here links them.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using System;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class Invoice : EntityBase
    {
		/// <summary>
		/// There are twenty-eight keys: twenty-five for data columns and three for child lists.
		/// Each stays null until the static constructor assigns it.
		/// </summary>
		public static new EntityProperty InvoiceIdPropertyMetadata;
		public static new EntityProperty InvoiceIdAutoPropertyMetadata;
		public static new EntityProperty StoreIdPropertyMetadata;
		public static new EntityProperty DatePropertyMetadata;
		public static new EntityProperty ReferencePropertyMetadata;
		public static new EntityProperty CurrencyPropertyMetadata;
		public static new EntityProperty CouponCodePropertyMetadata;
		public static new EntityProperty SubTotalPropertyMetadata;
		public static new EntityProperty DiscountAmountPropertyMetadata;
		public static new EntityProperty TaxAmountPropertyMetadata;
		public static new EntityProperty TotalAmountPropertyMetadata;
		public static new EntityProperty TaxDescriptionPropertyMetadata;
		public static new EntityProperty CreatedByPropertyMetadata;
		public static new EntityProperty CreatedDatePropertyMetadata;
		public static new EntityProperty ModifiedByPropertyMetadata;
		public static new EntityProperty ModifiedDatePropertyMetadata;
		public static new EntityProperty SyncTimePropertyMetadata;
		public static new EntityProperty IsDeletedPropertyMetadata;
		public static new EntityProperty TimestampPropertyMetadata;
		public static new EntityProperty DueDatePropertyMetadata;
		public static new EntityProperty StatusPropertyMetadata;
		public static new EntityProperty PaymentStatusPropertyMetadata;
		public static new EntityProperty NotesPropertyMetadata;
		public static new EntityProperty PropertiesPropertyMetadata;
		public static new EntityProperty TypePropertyMetadata;
		/// <summary>
		/// These three keys are registered as NavigationListEntityProperty rather than
		/// DataEntityProperty and back the child collections.
		/// </summary>
		public static new EntityProperty InvoiceDetailsPropertyMetadata;
		public static new EntityProperty InvoiceTransactionsPropertyMetadata;
		public static new EntityProperty BillingChangesPropertyMetadata;

		/// <summary>
		/// Does no setup itself; the child lists are created in the Initialize override, not here.
		/// </summary>
		public Invoice()
		{
		}

		/// <summary>
		/// Calls the base setup first. Then it gives each child collection its own RelatedList
		/// holding this invoice as owner and the matching metadata key. Each key must pair with its
		/// own property, or a list would be tied to the wrong navigation property.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			InvoiceDetails = new RelatedList<InvoiceDetail>(this, InvoiceDetailsPropertyMetadata);
			InvoiceTransactions = new RelatedList<InvoiceTransaction>(this, InvoiceTransactionsPropertyMetadata);
			BillingChanges = new RelatedList<BillingChange>(this, BillingChangesPropertyMetadata);
		}

        static Invoice()
        {
            // As in CreditTransaction, the third argument is true only for the [PrimaryKey]
            // column, InvoiceId.
            InvoiceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, Guid>("InvoiceId", false, true, false, "", "", null, true, false, false));
            // The fourth argument is true only here, for the column marked [AutoIncrement]. The
            // second argument is false, as it is for the Guid key.
            InvoiceIdAutoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, Int32>("InvoiceIdAuto", false, false, true, "", "", null, true, false, false));
            // The second argument is true only for CouponCode, TaxDescription, SyncTime, DueDate,
            // Notes, Properties and Type. It is false for every other data column, including
            // string columns such as Reference, Currency and Status.
            StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, Guid>("StoreId", false, false, false, "", "", null, true, false, false));
            DatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, DateTime>("Date", false, false, false, "", "", null, true, false, false));
            ReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("Reference", false, false, false, "", "", null, true, false, false));
            CurrencyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("Currency", false, false, false, "", "", null, true, false, false));
            CouponCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("CouponCode", true, false, false, "", "", null, true, false, false));
            // The four amounts are registered as separate Decimal columns. Nothing in this class
            // derives TotalAmount from SubTotal, DiscountAmount and TaxAmount, so the caller must
            // set each one.
            SubTotalPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, Decimal>("SubTotal", false, false, false, "", "", null, true, false, false));
            DiscountAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, Decimal>("DiscountAmount", false, false, false, "", "", null, true, false, false));
            TaxAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, Decimal>("TaxAmount", false, false, false, "", "", null, true, false, false));
            TotalAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, Decimal>("TotalAmount", false, false, false, "", "", null, true, false, false));
            TaxDescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("TaxDescription", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
            // Timestamp is a byte array column, registered with the second argument false like the
            // other columns outside the optional seven.
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            DueDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, DateTime?>("DueDate", true, false, false, "", "", null, true, false, false));
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("Status", false, false, false, "", "", null, true, false, false));
            PaymentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("PaymentStatus", false, false, false, "", "", null, true, false, false));
            NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("Notes", true, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("Properties", true, false, false, "", "", null, true, false, false));
            TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Invoice, String>("Type", true, false, false, "", "", null, true, false, false));
            // The child lists are registered after all data columns, each with the same flag,
            // empty string and QueryDirection.Auto arguments.
            InvoiceDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Invoice, RelatedList<InvoiceDetail>>("InvoiceDetails", false, "", Intersoft.Fensalix.Data.QueryDirection.Auto));
            InvoiceTransactionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Invoice, RelatedList<InvoiceTransaction>>("InvoiceTransactions", false, "", Intersoft.Fensalix.Data.QueryDirection.Auto));
            BillingChangesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Invoice, RelatedList<BillingChange>>("BillingChanges", false, "", Intersoft.Fensalix.Data.QueryDirection.Auto));
			// Runs last, after all twenty-eight registrations, so every metadata field is assigned
			// before EntityRelations.Initialize is reached.
			_Initialize();
        }

		internal static new void _Initialize()
		{
			EntityRelations.Initialize();
		}

        [PrimaryKey()]
		public Guid InvoiceId
        {
			// The cast unboxes to Guid, so a Guid must be stored under this key. The same holds
			// for every non-nullable value type below, such as StoreId, Date, the amounts and
			// IsDeleted.
			get { return (System.Guid)GetValue(InvoiceIdPropertyMetadata); }
			set { SetValue(InvoiceIdPropertyMetadata, value); }
        }
        
        [AutoIncrement()]
        public Int32 InvoiceIdAuto
        {
			get { return (System.Int32)GetValue(InvoiceIdAutoPropertyMetadata); }
			set { SetValue(InvoiceIdAutoPropertyMetadata, value); }
        }
        
        public Guid StoreId
        {
			get { return (System.Guid)GetValue(StoreIdPropertyMetadata); }
			set { SetValue(StoreIdPropertyMetadata, value); }
        }
        
        public DateTime Date
        {
			get { return (System.DateTime)GetValue(DatePropertyMetadata); }
			set { SetValue(DatePropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public String Reference
        {
			get { return (System.String)GetValue(ReferencePropertyMetadata); }
			set { SetValue(ReferencePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Currency is capped at 3 characters, the smallest string limit on this entity. CouponCode
        /// allows 50; Status, PaymentStatus and Type allow 20; Notes allows 500; Reference,
        /// TaxDescription, CreatedBy and ModifiedBy allow 255.
        /// </summary>
        [MaxLength(3)]
        public String Currency
        {
			get { return (System.String)GetValue(CurrencyPropertyMetadata); }
			set { SetValue(CurrencyPropertyMetadata, value); }
        }
        
        [MaxLength(50)]
        public String CouponCode
        {
			get { return (System.String)GetValue(CouponCodePropertyMetadata); }
			set { SetValue(CouponCodePropertyMetadata, value); }
        }
        
        public Decimal SubTotal
        {
			get { return (System.Decimal)GetValue(SubTotalPropertyMetadata); }
			set { SetValue(SubTotalPropertyMetadata, value); }
        }
        
        public Decimal DiscountAmount
        {
			get { return (System.Decimal)GetValue(DiscountAmountPropertyMetadata); }
			set { SetValue(DiscountAmountPropertyMetadata, value); }
        }
        
        public Decimal TaxAmount
        {
			get { return (System.Decimal)GetValue(TaxAmountPropertyMetadata); }
			set { SetValue(TaxAmountPropertyMetadata, value); }
        }
        
        public Decimal TotalAmount
        {
			get { return (System.Decimal)GetValue(TotalAmountPropertyMetadata); }
			set { SetValue(TotalAmountPropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public String TaxDescription
        {
			get { return (System.String)GetValue(TaxDescriptionPropertyMetadata); }
			set { SetValue(TaxDescriptionPropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public String CreatedBy
        {
			get { return (System.String)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
        }
        
        public DateTime CreatedDate
        {
			get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public String ModifiedBy
        {
			get { return (System.String)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
        }
        
        public DateTime ModifiedDate
        {
			get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
        }
        
        /// <summary>
        /// SyncTime and DueDate are the only nullable dates. Date, CreatedDate and ModifiedDate are
        /// plain DateTime and cannot read back null.
        /// </summary>
        public DateTime? SyncTime
        {
			get { return (Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
        }
        
        /// <summary>
        /// IsDeleted is only a stored flag. Setting it in this class does not remove the invoice or
        /// touch its child lists.
        /// </summary>
        public Boolean IsDeleted
        {
			get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Here MaxLength(8) limits an array of bytes rather than a string of characters.
        /// </summary>
        [MaxLength(8)]
        public Byte[] Timestamp
        {
			get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
        }
        
        public DateTime? DueDate
        {
			get { return (Nullable<System.DateTime>)GetValue(DueDatePropertyMetadata); }
			set { SetValue(DueDatePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Status and PaymentStatus are free strings of up to 20 characters. This class defines no
        /// allowed values for them and no link between them.
        /// </summary>
        [MaxLength(20)]
        public String Status
        {
			get { return (System.String)GetValue(StatusPropertyMetadata); }
			set { SetValue(StatusPropertyMetadata, value); }
        }
        
        [MaxLength(20)]
        public String PaymentStatus
        {
			get { return (System.String)GetValue(PaymentStatusPropertyMetadata); }
			set { SetValue(PaymentStatusPropertyMetadata, value); }
        }
        
        [MaxLength(500)]
        public String Notes
        {
			get { return (System.String)GetValue(NotesPropertyMetadata); }
			set { SetValue(NotesPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Properties has no MaxLength, unlike every other string column on this entity.
        /// </summary>
        public String Properties
        {
			get { return (System.String)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
        }
        
        [MaxLength(20)]
        public String Type
        {
			get { return (System.String)GetValue(TypePropertyMetadata); }
			set { SetValue(TypePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Each child list is typed by its related entity, and the getter casts to that RelatedList
        /// type. The value stored under this key must therefore be the list Initialize created or
        /// another RelatedList of the same element type.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Child)]
        public RelatedList<InvoiceDetail> InvoiceDetails
        {
			get { return (RelatedList<InvoiceDetail>)GetValue(InvoiceDetailsPropertyMetadata); }
			set { SetValue(InvoiceDetailsPropertyMetadata, value); }
        }
        
        [NavigationProperty(NavigationPropertyType.Child)]
        public RelatedList<InvoiceTransaction> InvoiceTransactions
        {
			get { return (RelatedList<InvoiceTransaction>)GetValue(InvoiceTransactionsPropertyMetadata); }
			set { SetValue(InvoiceTransactionsPropertyMetadata, value); }
        }
        
        [NavigationProperty(NavigationPropertyType.Child)]
        public RelatedList<BillingChange> BillingChanges
        {
			get { return (RelatedList<BillingChange>)GetValue(BillingChangesPropertyMetadata); }
			// The setter can replace the list created in Initialize. The replacement is stored
			// under the same key and is what later reads return.
			set { SetValue(BillingChangesPropertyMetadata, value); }
        }
    }
}
