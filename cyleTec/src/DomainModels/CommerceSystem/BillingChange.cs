/*
 * Records one change to a store's billing as a Fensalix entity, storing every value through
 * GetValue and SetValue keyed by static EntityProperty metadata. Each row holds the dates
 * involved, the before and after values in ChangeFrom and ChangeTo, optional proration figures, an
 * adjustment amount, a validity flag with optional deactivation details, and audit fields. An
 * optional link to an invoice is kept twice, as the InvoiceId foreign key and as the Invoice
 * navigation property, both registered against the same relation name. The static constructor
 * calls EntityRelations.Initialize once the metadata is in place. Unlike BankAccount, there is no
 * Initialize override, because the only navigation here is a single reference, not a list.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;
using System.Linq;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class BillingChange : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        #region Properties Metadata
        /// <summary>
        /// The second flag is true only for this key. The third is false, and the property has no
        /// AutoIncrement attribute, unlike BankAccountId.
        /// </summary>
        public static EntityProperty BillingChangeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, Guid>("BillingChangeId", false, true, false, ""));
        public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, Guid>("StoreId", false, false, false, ""));
        /// <summary>
        /// InvoiceId is the only registration with a non-empty final argument, Invoice, which
        /// matches the ForeignKey attribute and the navigation property name. The first flag is
        /// true for InvoiceId, Reason, ProrateRatio, ProrateAmount, DeactivateReason,
        /// DeactivateDate and Notes, and false for every other data property.
        /// </summary>
        public static EntityProperty InvoiceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, Guid?>("InvoiceId", true, false, false, "Invoice"));
        public static EntityProperty DatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, DateTime>("Date", false, false, false, ""));
        public static EntityProperty NextBillingDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, DateTime>("NextBillingDate", false, false, false, ""));
        public static EntityProperty PeriodPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, string>("Period", false, false, false, ""));
        public static EntityProperty ItemPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, string>("Item", false, false, false, ""));
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, string>("Type", false, false, false, ""));
        public static EntityProperty ReasonPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, string>("Reason", true, false, false, ""));
        public static EntityProperty ChangeFromPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, string>("ChangeFrom", false, false, false, ""));
        public static EntityProperty ChangeToPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, string>("ChangeTo", false, false, false, ""));
        public static EntityProperty AffectDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, DateTime>("AffectDate", false, false, false, ""));
        /// <summary>
        /// ProrateRatio is a double while the amounts are decimal. C# has no implicit conversion
        /// between them, so combining them needs a cast, as in (decimal)0.5 * 120m giving 60m.
        /// </summary>
        public static EntityProperty ProrateRatioPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, double?>("ProrateRatio", true, false, false, ""));
        public static EntityProperty ProrateAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, decimal?>("ProrateAmount", true, false, false, ""));
        /// <summary>
        /// Unlike the prorate values, the adjustment is a non-nullable decimal, registered with the
        /// first flag false.
        /// </summary>
        public static EntityProperty AdjustmentAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, decimal>("AdjustmentAmount", false, false, false, ""));
        public static EntityProperty IsValidPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, bool>("IsValid", false, false, false, ""));
        public static EntityProperty DeactivateReasonPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, string>("DeactivateReason", true, false, false, ""));
        public static EntityProperty DeactivateDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, DateTime?>("DeactivateDate", true, false, false, ""));
        public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, string>("Notes", true, false, false, ""));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, string>("CreatedBy", false, false, false, ""));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, DateTime>("CreatedDate", false, false, false, ""));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, string>("ModifiedBy", false, false, false, ""));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, DateTime>("ModifiedDate", false, false, false, ""));
        /// <summary>
        /// The only binary column, capped at 8 bytes by its MaxLength attribute.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingChange, byte[]>("Timestamp", false, false, false, ""));
        /// <summary>
        /// The single reference navigation, registered with QueryDirection.Join. The list
        /// navigations in BankAccount take no direction argument.
        /// </summary>
        public static EntityProperty InvoicePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<BillingChange, Invoice>("Invoice", false, "", QueryDirection.Join));
        
        #endregion Properties Metadata
        
        #region Custom Attributes
        
        #endregion
        #region Constructors

        /// <summary>
        /// Static field initializers run before this body, so every registration above completes
        /// before relations are initialized.
        /// </summary>
        static BillingChange()
        {
            _Initialize();
        }

        public BillingChange()
        {
        }


        #endregion
        #region Methods

        /// <summary>
        /// EntityRelations.Initialize is also called from BankAccount's static constructor, so it
        /// is reached once for each of the two types that gets initialized.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// With no AutoIncrement attribute, the key is not marked for generation on insert, so
        /// whatever Guid the instance holds is what gets stored.
        /// </summary>
        [PrimaryKey]
        public Guid BillingChangeId
        {
            get { return (Guid)GetValue(BillingChangeIdPropertyMetadata); }
            set { this.SetValue(BillingChangeIdPropertyMetadata, value); }
        }

        /// <summary>
        /// StoreId has no ForeignKey attribute or navigation property here, so it is a plain value
        /// with no related entity loaded through this class.
        /// </summary>
        public Guid StoreId
        {
            get { return (Guid)GetValue(StoreIdPropertyMetadata); }
            set { this.SetValue(StoreIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Ties InvoiceId to the Invoice type and the Invoice navigation property under the
        /// constraint name FK_BillingChanges_Invoices. Being nullable, it lets a change exist with
        /// no invoice.
        /// </summary>
        [ForeignKey(typeof(cyleTec.DomainModels.CommerceSystem.Invoice), "InvoiceId", "Invoice", Name = "FK_BillingChanges_Invoices")]
        public Guid? InvoiceId
        {
            // Casting to Guid? accepts a null stored value, where the Guid cast on StoreId would
            // throw NullReferenceException.
            get { return (Guid?)GetValue(InvoiceIdPropertyMetadata); }
            set { this.SetValue(InvoiceIdPropertyMetadata, value); }
        }

        public DateTime Date
        {
            get { return (DateTime)GetValue(DatePropertyMetadata); }
            set { this.SetValue(DatePropertyMetadata, value); }
        }

        public DateTime NextBillingDate
        {
            get { return (DateTime)GetValue(NextBillingDatePropertyMetadata); }
            set { this.SetValue(NextBillingDatePropertyMetadata, value); }
        }

		/// <summary>
		/// Period, Item and Type are each limited to 20 characters, as is DeactivateReason.
		/// </summary>
		[MaxLength(20)]
        public string Period
        {
            get { return (string)GetValue(PeriodPropertyMetadata); }
            set { this.SetValue(PeriodPropertyMetadata, value); }
        }

		[MaxLength(20)]
        public string Item
        {
            get { return (string)GetValue(ItemPropertyMetadata); }
            set { this.SetValue(ItemPropertyMetadata, value); }
        }

		[MaxLength(20)]
        public string Type
        {
            get { return (string)GetValue(TypePropertyMetadata); }
            set { this.SetValue(TypePropertyMetadata, value); }
        }

        public string Reason
        {
            get { return (string)GetValue(ReasonPropertyMetadata); }
            set { this.SetValue(ReasonPropertyMetadata, value); }
        }

		/// <summary>
		/// The before and after values are free-form strings of up to 255 characters; nothing in
		/// this class checks that they differ.
		/// </summary>
		[MaxLength(255)]
        public string ChangeFrom
        {
            get { return (string)GetValue(ChangeFromPropertyMetadata); }
            set { this.SetValue(ChangeFromPropertyMetadata, value); }
        }

		[MaxLength(255)]
        public string ChangeTo
        {
            get { return (string)GetValue(ChangeToPropertyMetadata); }
            set { this.SetValue(ChangeToPropertyMetadata, value); }
        }

        public DateTime AffectDate
        {
            get { return (DateTime)GetValue(AffectDatePropertyMetadata); }
            set { this.SetValue(AffectDatePropertyMetadata, value); }
        }

        /// <summary>
        /// ProrateRatio and ProrateAmount are both nullable, so a change can carry neither, either
        /// or both.
        /// </summary>
        public double? ProrateRatio
        {
            get { return (double?)GetValue(ProrateRatioPropertyMetadata); }
            set { this.SetValue(ProrateRatioPropertyMetadata, value); }
        }

        public decimal? ProrateAmount
        {
            get { return (decimal?)GetValue(ProrateAmountPropertyMetadata); }
            set { this.SetValue(ProrateAmountPropertyMetadata, value); }
        }

        public decimal AdjustmentAmount
        {
            get { return (decimal)GetValue(AdjustmentAmountPropertyMetadata); }
            set { this.SetValue(AdjustmentAmountPropertyMetadata, value); }
        }

        /// <summary>
        /// IsValid is a required bool, while DeactivateReason and DeactivateDate are nullable.
        /// Nothing here ties the flag to those fields, so code that changes one must keep the
        /// others consistent itself.
        /// </summary>
        public bool IsValid
        {
            get { return (bool)GetValue(IsValidPropertyMetadata); }
            set { this.SetValue(IsValidPropertyMetadata, value); }
        }

		[MaxLength(20)]
        public string DeactivateReason
        {
            get { return (string)GetValue(DeactivateReasonPropertyMetadata); }
            set { this.SetValue(DeactivateReasonPropertyMetadata, value); }
        }

        public DateTime? DeactivateDate
        {
            get { return (DateTime?)GetValue(DeactivateDatePropertyMetadata); }
            set { this.SetValue(DeactivateDatePropertyMetadata, value); }
        }

		[MaxLength(500)]
        public string Notes
        {
            get { return (string)GetValue(NotesPropertyMetadata); }
            set { this.SetValue(NotesPropertyMetadata, value); }
        }

		[MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { this.SetValue(CreatedByPropertyMetadata, value); }
        }

        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { this.SetValue(CreatedDatePropertyMetadata, value); }
        }

		[MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { this.SetValue(ModifiedByPropertyMetadata, value); }
        }

        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { this.SetValue(ModifiedDatePropertyMetadata, value); }
        }

		[MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { this.SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// The many side of the invoice relation: several billing changes can point to the same
        /// Invoice.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public Invoice Invoice
        {
            // Returns whatever the store holds under the Invoice metadata. With InvoiceId null, no
            // related invoice exists to hold.
            get { return (Invoice)GetValue(InvoicePropertyMetadata); }
            set { this.SetValue(InvoicePropertyMetadata, value); }
        }

        #endregion
    }
}
