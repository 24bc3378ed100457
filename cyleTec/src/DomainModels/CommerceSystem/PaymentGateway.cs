namespace cyleTec.DomainModels.CommerceSystem
{
    using System;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;

    /// <summary>
    /// Defines a payment gateway that can be used to process transactions.
    /// </summary>
    public class PaymentGateway : EntityBase
    {
        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="PaymentGatewayId"/> entity property.
        /// </summary>
        public static EntityProperty PaymentGatewayIdPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="GroupName"/> entity property.
        /// </summary>
        public static EntityProperty GroupNamePropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="Name"/> entity property.
        /// </summary>
        public static EntityProperty NamePropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="Description"/> entity property.
        /// </summary>
        public static EntityProperty DescriptionPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="Type"/> entity property.
        /// </summary>
        public static EntityProperty TypePropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="SupportedCountries"/> entity property.
        /// </summary>
        public static EntityProperty SupportedCountriesPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="Currency"/> entity property.
        /// </summary>
        public static EntityProperty CurrencyPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="Properties"/> entity property.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="IsActive"/> entity property.
        /// </summary>
        public static EntityProperty IsActivePropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="LastUpdated"/> entity property.
        /// </summary>
        public static EntityProperty LastUpdatedPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="MerchantId"/> entity property.
        /// </summary>
        public static EntityProperty MerchantIdPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="MerchantKey"/> entity property.
        /// </summary>
        public static EntityProperty MerchantKeyPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="MerchantSettings"/> entity property.
        /// </summary>
        public static EntityProperty MerchantSettingsPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="BankAccountId"/> entity property.
        /// </summary>
        public static EntityProperty BankAccountIdPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="StoreMerchantSettings"/> entity property.
        /// </summary>
        public static EntityProperty StoreMerchantSettingsPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="BankAccount"/> entity property.
        /// </summary>
        public static EntityProperty BankAccountPropertyMetadata;

        /// <summary>
        /// A static instance of <see cref="EntityProperty"/> which describes the <see cref="PaymentGatewayServices"/> entity property.
        /// </summary>
        public static EntityProperty PaymentGatewayServicesPropertyMetadata;

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentGateway"/> type.
        /// </summary>
        public PaymentGateway()
        {
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void Initialize()
        {
            // This call must come first so the base entity is set up before the related lists are
            // stored on it.
            base.Initialize();

            // The list is bound to this entity and to the registered metadata, so it depends on
            // the static constructor having already assigned
            // StoreMerchantSettingsPropertyMetadata. The C# language guarantees this, because the
            // static constructor runs before the first instance is created. After Initialize the
            // collection is never null unless a caller later assigns null through the setter.
            this.StoreMerchantSettings = new RelatedList<StoreMerchantSetting>(this, StoreMerchantSettingsPropertyMetadata);

            // This is the same binding as the list above. Both lists are created after
            // base.Initialize, so the base setup is in place before any value is stored through
            // SetValue.
            this.PaymentGatewayServices = new RelatedList<PaymentGatewayService>(this, PaymentGatewayServicesPropertyMetadata);
        }

        /// <summary>
        /// The static constructor that internally registers this entity's properties and sets up its components.
        /// </summary>
        static PaymentGateway()
        {
            // Each string passed to Register must match its property name exactly, because the
            // property accessors below look values up only through these metadata fields. Renaming
            // a property without renaming its string would leave the two out of step.
            PaymentGatewayIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, int>("PaymentGatewayId", false, true, true, string.Empty, string.Empty, null, true, false, false));

            GroupNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, string>("GroupName", true, false, false, string.Empty, string.Empty, null, true, false, false));

            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, string>("Name", false, false, false, string.Empty, string.Empty, null, true, false, false));

            DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, string>("Description", true, false, false, string.Empty, string.Empty, null, true, false, false));

            TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, string>("Type", true, false, false, string.Empty, string.Empty, null, true, false, false));

            SupportedCountriesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, string>("SupportedCountries", true, false, false, string.Empty, string.Empty, null, true, false, false));

            CurrencyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, string>("Currency", false, false, false, string.Empty, string.Empty, null, true, false, false));

            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, string>("Properties", true, false, false, string.Empty, string.Empty, null, true, false, false));

            IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, bool>("IsActive", false, false, false, string.Empty, string.Empty, null, true, false, false));

            LastUpdatedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, DateTime>("LastUpdated", false, false, false, string.Empty, string.Empty, null, true, false, false));

            MerchantIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, string>("MerchantId", true, false, false, string.Empty, string.Empty, null, true, false, false));

            MerchantKeyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, string>("MerchantKey", true, false, false, string.Empty, string.Empty, null, true, false, false));

            MerchantSettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, string>("MerchantSettings", true, false, false, string.Empty, string.Empty, null, true, false, false));

            // The "BankAccount" argument is the same name used by the navigation property and by
            // the ForeignKey attribute on BankAccountId. If one of these three is renamed, the
            // other two must be renamed with it.
            BankAccountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentGateway, int>("BankAccountId", false, false, false, "BankAccount", string.Empty, null, true, false, false));

            // This is a one-to-many list of store merchant settings, ordered Ascending. The
            // element type must match the RelatedList created in Initialize, because the getter
            // casts the stored value to that exact type.
            StoreMerchantSettingsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<PaymentGateway, RelatedList<StoreMerchantSetting>>("StoreMerchantSettings", false, string.Empty, Intersoft.Fensalix.Data.QueryDirection.Ascending));

            // This is the only scalar navigation, and it uses Descending where the two lists use
            // Ascending. It pairs with BankAccountId as its key.
            BankAccountPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<PaymentGateway, BankAccount>("BankAccount", false, string.Empty, Intersoft.Fensalix.Data.QueryDirection.Descending));

            // The element type must match the RelatedList created in Initialize, or the getter's
            // cast will fail.
            PaymentGatewayServicesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<PaymentGateway, RelatedList<PaymentGatewayService>>("PaymentGatewayServices", false, string.Empty, Intersoft.Fensalix.Data.QueryDirection.Ascending));
            
            // This call is placed after every Register call so that all the static metadata fields
            // above are already assigned when EntityRelations.Initialize runs. Moving it higher
            // would let it run while some of those fields are still null.
            _Initialize();
        }

        /// <summary>
        /// This is internal and static, so other code in the assembly can call it again outside the
        /// static constructor. Each call simply repeats EntityRelations.Initialize.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        /// <summary>
        /// Gets or sets the primary key of the related DbSet entity type.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int PaymentGatewayId
        {
            // The casts in these accessors unbox the stored value. For the int, bool and DateTime
            // properties, a stored null or a value of another type would throw instead of
            // producing a default.
            get { return (int)this.GetValue(PaymentGatewayIdPropertyMetadata); }
            // The primary key is marked AutoIncrement, so a new entity normally holds 0 here until
            // a value is assigned.
            set { this.SetValue(PaymentGatewayIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the group name.
        /// </summary>
        [MaxLength(50)]
        public string GroupName
        {
            get { return (string)this.GetValue(GroupNamePropertyMetadata); }
            set { this.SetValue(GroupNamePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [MaxLength(50)]
        public string Name
        {
            get { return (string)this.GetValue(NamePropertyMetadata); }
            set { this.SetValue(NamePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [MaxLength(255)]
        public string Description
        {
            get { return (string)this.GetValue(DescriptionPropertyMetadata); }
            set { this.SetValue(DescriptionPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        [MaxLength(20)]
        public string Type
        {
            get { return (string)this.GetValue(TypePropertyMetadata); }
            set { this.SetValue(TypePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the supported countries.
        /// </summary>
        public string SupportedCountries
        {
            // There is no MaxLength here, so the list of countries is held as a single string of
            // unbounded declared length.
            get { return (string)this.GetValue(SupportedCountriesPropertyMetadata); }
            set { this.SetValue(SupportedCountriesPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        [MaxLength(3)]
        public string Currency
        {
            // With a limit of three characters, a value such as "USD" fits exactly and anything
            // longer exceeds the declared length.
            get { return (string)this.GetValue(CurrencyPropertyMetadata); }
            set { this.SetValue(CurrencyPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the properties.
        /// </summary>
        public string Properties
        {
            // This is a free-form string with no declared length limit, unlike the named fields
            // above it.
            get { return (string)this.GetValue(PropertiesPropertyMetadata); }
            set { this.SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the is active.
        /// </summary>
        public bool IsActive
        {
            // This is a bool, so an inactive gateway and one never set both read as false.
            get { return (bool)this.GetValue(IsActivePropertyMetadata); }
            set { this.SetValue(IsActivePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the last updated.
        /// </summary>
        public DateTime LastUpdated
        {
            // DateTime is a value type, so an entity that has never been stamped reads as
            // DateTime.MinValue rather than null.
            get { return (DateTime)this.GetValue(LastUpdatedPropertyMetadata); }
            set { this.SetValue(LastUpdatedPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the merchant id.
        /// </summary>
        [MaxLength(255)]
        public string MerchantId
        {
            get { return (string)this.GetValue(MerchantIdPropertyMetadata); }
            set { this.SetValue(MerchantIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the merchant key.
        /// </summary>
        public string MerchantKey
        {
            // No MaxLength is declared, unlike MerchantId, so the key is held as a plain unbounded
            // string.
            get { return (string)this.GetValue(MerchantKeyPropertyMetadata); }
            set { this.SetValue(MerchantKeyPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the merchant settings.
        /// </summary>
        public string MerchantSettings
        {
            get { return (string)this.GetValue(MerchantSettingsPropertyMetadata); }
            set { this.SetValue(MerchantSettingsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the bank account id.
        /// </summary>
        [ForeignKey(typeof(BankAccount), "BankAccountId", "BankAccount", Name="FK_PaymentGateways_BankAccounts")]
        public int BankAccountId
        {
            // This is a non-nullable int, so every gateway always carries some bank account key.
            // When it is unset it reads as 0 rather than null.
            get { return (int)this.GetValue(BankAccountIdPropertyMetadata); }
            // This id is stored separately from the BankAccount navigation, so setting one does
            // not by itself change the other through this setter.
            set { this.SetValue(BankAccountIdPropertyMetadata, value); }
        }   
      
        /// <summary>
        /// Gets the store merchant settings.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<StoreMerchantSetting> StoreMerchantSettings
        {
            // A setter exists even though the summary says "Gets". Assigning a new list replaces
            // the one bound in Initialize.
            get { return (RelatedList<StoreMerchantSetting>)this.GetValue(StoreMerchantSettingsPropertyMetadata); }
            set { this.SetValue(StoreMerchantSettingsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets the bank account.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public BankAccount BankAccount
        {
            // The stored value is cast to BankAccount, so it may be null until the related entity
            // is loaded or assigned.
            get { return (BankAccount)this.GetValue(BankAccountPropertyMetadata); }
            set { this.SetValue(BankAccountPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets the payment gateway services.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<PaymentGatewayService> PaymentGatewayServices
        {
            // As with StoreMerchantSettings, assigning a new list here replaces the instance that
            // Initialize created.
            get { return (RelatedList<PaymentGatewayService>)this.GetValue(PaymentGatewayServicesPropertyMetadata); }
            set { this.SetValue(PaymentGatewayServicesPropertyMetadata, value); }
        }
    }
}
