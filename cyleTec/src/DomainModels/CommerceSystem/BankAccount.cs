/*
 * Defines a bank account entity for the Fensalix entity model. Each column and each one-to-many
 * relation is registered once as static EntityProperty metadata, and every property reads and
 * writes its value through GetValue and SetValue on EntityBase, keyed by that metadata. The static
 * constructor runs after all metadata fields are assigned and then calls
 * EntityRelations.Initialize. The Initialize override gives each of the four navigation
 * collections its own RelatedList, bound to this entity and its metadata.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class BankAccount : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        #region Properties Metadata
        /// <summary>
        /// These fields are assigned in textual order before the static constructor body runs.
        /// Among them, the second flag is true only for BankAccountId, and so is the third,
        /// matching its PrimaryKey and AutoIncrement attributes. The first flag is true only for
        /// LastUpdated, the one nullable value type here.
        /// </summary>
        public static EntityProperty BankAccountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BankAccount, int>("BankAccountId", false, true, true, ""));
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BankAccount, string>("Name", false, false, false, ""));
        public static EntityProperty CodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BankAccount, string>("Code", false, false, false, ""));
        public static EntityProperty CountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BankAccount, string>("Country", false, false, false, ""));
        public static EntityProperty CurrencyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BankAccount, string>("Currency", false, false, false, ""));
        public static EntityProperty AccountNumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BankAccount, string>("AccountNumber", false, false, false, ""));
        public static EntityProperty AccountNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BankAccount, string>("AccountName", false, false, false, ""));
        public static EntityProperty LastUpdatedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BankAccount, DateTime?>("LastUpdated", true, false, false, ""));
        /// <summary>
        /// Navigation lists use a different property type that takes only a name, a flag and a
        /// string; all four here pass false and an empty string.
        /// </summary>
        public static EntityProperty PaymentGatewaysPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<BankAccount, RelatedList<PaymentGateway>>("PaymentGateways", false, ""));
        public static EntityProperty PayoutsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<BankAccount, RelatedList<Payout>>("Payouts", false, ""));
        public static EntityProperty ReceiptsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<BankAccount, RelatedList<Receipt>>("Receipts", false, ""));
        public static EntityProperty PaymentGatewayServicesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<BankAccount, RelatedList<PaymentGatewayService>>("PaymentGatewayServices", false, ""));
        
        #endregion Properties Metadata
        
        #region Custom Attributes
        
        #endregion
        #region Constructors

        /// <summary>
        /// C# runs this once per type, before first use, so the metadata registrations above
        /// already exist when relations are initialized.
        /// </summary>
        static BankAccount()
        {
            _Initialize();
        }

        public BankAccount()
        {
        }


        #endregion
        #region Methods

        /// <summary>
        /// Calls base.Initialize first, then assigns the collections. After this runs, each
        /// navigation property holds a RelatedList rather than whatever the base left in the store.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // The metadata passed to each RelatedList must be the same one its property stores
            // under, or the list is tied to a different relation than the slot holding it.
            this.PaymentGateways = new RelatedList<PaymentGateway>(this, PaymentGatewaysPropertyMetadata);
            this.Payouts = new RelatedList<Payout>(this, PayoutsPropertyMetadata);
            this.Receipts = new RelatedList<Receipt>(this, ReceiptsPropertyMetadata);
            this.PaymentGatewayServices = new RelatedList<PaymentGatewayService>(this, PaymentGatewayServicesPropertyMetadata);
        }

        /// <summary>
        /// Both entity types call this from their static constructors, so
        /// EntityRelations.Initialize is reached once for each of them that gets initialized.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Key values come from the data store on insert, so a new instance's key is not meaningful
        /// until it has been saved.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int BankAccountId
        {
            // The unboxing cast requires GetValue to return a boxed int; a null here would throw
            // NullReferenceException.
            get { return (int)GetValue(BankAccountIdPropertyMetadata); }
            set { this.SetValue(BankAccountIdPropertyMetadata, value); }
        }

		[MaxLength(255)]
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { this.SetValue(NamePropertyMetadata, value); }
        }

		[MaxLength(20)]
        public string Code
        {
            get { return (string)GetValue(CodePropertyMetadata); }
            set { this.SetValue(CodePropertyMetadata, value); }
        }

		/// <summary>
		/// Country holds at most 2 characters and Currency at most 3, far tighter than the 255
		/// allowed for names and account fields.
		/// </summary>
		[MaxLength(2)]
        public string Country
        {
            get { return (string)GetValue(CountryPropertyMetadata); }
            set { this.SetValue(CountryPropertyMetadata, value); }
        }

		[MaxLength(3)]
        public string Currency
        {
            get { return (string)GetValue(CurrencyPropertyMetadata); }
            set { this.SetValue(CurrencyPropertyMetadata, value); }
        }

		[MaxLength(255)]
        public string AccountNumber
        {
            get { return (string)GetValue(AccountNumberPropertyMetadata); }
            set { this.SetValue(AccountNumberPropertyMetadata, value); }
        }

		[MaxLength(255)]
        public string AccountName
        {
            get { return (string)GetValue(AccountNamePropertyMetadata); }
            set { this.SetValue(AccountNamePropertyMetadata, value); }
        }

        /// <summary>
        /// The only nullable column, so reading it when unset yields null rather than throwing on
        /// the cast.
        /// </summary>
        public DateTime? LastUpdated
        {
            get { return (DateTime?)GetValue(LastUpdatedPropertyMetadata); }
            set { this.SetValue(LastUpdatedPropertyMetadata, value); }
        }

        /// <summary>
        /// The NavigationProperty attribute marks each of these four lists as the one side of a
        /// one-to-many relation from this account.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<PaymentGateway> PaymentGateways
        {
            get { return (RelatedList<PaymentGateway>)GetValue(PaymentGatewaysPropertyMetadata); }
            set { this.SetValue(PaymentGatewaysPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<Payout> Payouts
        {
            get { return (RelatedList<Payout>)GetValue(PayoutsPropertyMetadata); }
            set { this.SetValue(PayoutsPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<Receipt> Receipts
        {
            get { return (RelatedList<Receipt>)GetValue(ReceiptsPropertyMetadata); }
            set { this.SetValue(ReceiptsPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<PaymentGatewayService> PaymentGatewayServices
        {
            get { return (RelatedList<PaymentGatewayService>)GetValue(PaymentGatewayServicesPropertyMetadata); }
            set { this.SetValue(PaymentGatewayServicesPropertyMetadata, value); }
        }

        #endregion
    }
}
