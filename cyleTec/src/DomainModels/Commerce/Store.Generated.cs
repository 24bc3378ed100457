/*
 * Defines the Store entity for the Fensalix data layer, where every stored property keeps its
 * value in the base entity under a shared static metadata descriptor. The static constructor
 * registers one descriptor per column and per navigation, then calls _Initialize to set up
 * relations and to mark SyncTime and IsDeleted as the synchronization and logical-delete
 * properties. Because the CLR runs the static constructor before any instance constructor, the
 * descriptors are set before Initialize and the accessors use them. MetaFields holds JSON text
 * that MetaFieldsModel parses lazily into a cached object, and OnPropertyChanged clears that cache
 * whenever MetaFields changes. IsTrial and HasActivePlan are computed from StorePlan, JoinPlanDate
 * and StoreStatus and are not stored.
 */
namespace cyleTec.DomainModels.Commerce
{
	#region Using Directives

	using System;

	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Data;
	using Intersoft.Fensalix.Data.EntityModel;
	using Intersoft.Fensalix.Data.ComponentModel;
	using Intersoft.Fensalix.Data.QueryModel;
	using Intersoft.Fensalix.Data.Service;

	#endregion


	/// <summary>
	/// Represents an entity class of type Store.
	/// </summary>
	public class Store : EntityBase
	{
		#region Privates

		/// <summary>
		/// Cached result of parsing MetaFields. Null means no parse has happened yet or the cache
		/// was cleared by OnPropertyChanged, so the next MetaFieldsModel read parses again.
		/// </summary>
		private StorePropertyModel _metaFieldsModel;

		#endregion


		#region Publics


		/// <summary>
		/// Gets the entity metadata for the StoreId property.
		/// </summary>
		public static EntityProperty StoreIdPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the OwnerId property.
		/// </summary>
		public static EntityProperty OwnerIdPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Id property.
		/// </summary>
		public static EntityProperty IdPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the BusinessType property.
		/// </summary>
		public static EntityProperty BusinessTypePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the BusinessCategory property.
		/// </summary>
		public static EntityProperty BusinessCategoryPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Name property.
		/// </summary>
		public static EntityProperty NamePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the LegalName property.
		/// </summary>
		public static EntityProperty LegalNamePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Description property.
		/// </summary>
		public static EntityProperty DescriptionPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Phone property.
		/// </summary>
		public static EntityProperty PhonePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Address property.
		/// </summary>
		public static EntityProperty AddressPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Address2 property.
		/// </summary>
		public static EntityProperty Address2PropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the CountryCode property.
		/// </summary>
		public static EntityProperty CountryCodePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Country property.
		/// </summary>
		public static EntityProperty CountryPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the State property.
		/// </summary>
		public static EntityProperty StatePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the City property.
		/// </summary>
		public static EntityProperty CityPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Zip property.
		/// </summary>
		public static EntityProperty ZipPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the WebSite property.
		/// </summary>
		public static EntityProperty WebSitePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Facebook property.
		/// </summary>
		public static EntityProperty FacebookPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Twitter property.
		/// </summary>
		public static EntityProperty TwitterPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Email property.
		/// </summary>
		public static EntityProperty EmailPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the JoinDate property.
		/// </summary>
		public static EntityProperty JoinDatePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the IsActive property.
		/// </summary>
		public static EntityProperty IsActivePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the StorePlan property.
		/// </summary>
		public static EntityProperty StorePlanPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the ConnectionString property.
		/// </summary>
		public static EntityProperty ConnectionStringPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the APIKey property.
		/// </summary>
		public static EntityProperty APIKeyPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the MetaFields property.
		/// </summary>
		public static EntityProperty MetaFieldsPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the CreatedBy property.
		/// </summary>
		public static EntityProperty CreatedByPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the CreatedDate property.
		/// </summary>
		public static EntityProperty CreatedDatePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the ModifiedBy property.
		/// </summary>
		public static EntityProperty ModifiedByPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the ModifiedDate property.
		/// </summary>
		public static EntityProperty ModifiedDatePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the SyncTime property.
		/// </summary>
		public static EntityProperty SyncTimePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the IsDeleted property.
		/// </summary>
		public static EntityProperty IsDeletedPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Timestamp property.
		/// </summary>
		public static EntityProperty TimestampPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the JoinPlanDate property.
		/// </summary>
		public static EntityProperty JoinPlanDatePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the PauseDate property.
		/// </summary>
		public static EntityProperty PauseDatePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the CloseDate property.
		/// </summary>
		public static EntityProperty CloseDatePropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the StoreStatus property.
		/// </summary>
		public static EntityProperty StoreStatusPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the ReceiptTemplates property.
		/// </summary>
		public static EntityProperty ReceiptTemplatesPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the StoreSetting property.
		/// </summary>
		public static EntityProperty StoreSettingPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Users property.
		/// </summary>
		public static EntityProperty UsersPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the Outlets property.
		/// </summary>
		public static EntityProperty OutletsPropertyMetadata;

		/// <summary>
		/// Gets the entity metadata for the StoreDomains property.
		/// </summary>
		public static EntityProperty StoreDomainsPropertyMetadata;

		/// <summary>
		/// Excluded from data-contract serialization, so only the MetaFields string travels with
		/// the entity and the model is rebuilt from it on demand.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember]
        public StorePropertyModel MetaFieldsModel
        {
            // Never returns null: a missing, empty or unparsable MetaFields gives a new empty
            // StorePropertyModel.
            get
            {
                // The cached model is reused until it is cleared, so changes made to the returned
                // object stay in memory and are not written back to MetaFields by this getter.
                if (_metaFieldsModel == null)
                {
                    // A null or empty MetaFields skips parsing and falls through to the
                    // empty-model default below.
                    if ( ! string.IsNullOrEmpty(MetaFields) )
                    {
                        // Any exception from parsing is swallowed, so malformed JSON behaves like
                        // empty text and does not stop the entity from loading.
                        try
                        {
                            // If parsing succeeds, the object built from the JSON becomes the
                            // cache. If it throws, _metaFieldsModel stays null and the default
                            // below applies.
                            _metaFieldsModel = SimpleJson.DeserializeObject<StorePropertyModel>(MetaFields);
                        }
                        catch
                        {                        
                        }
                    }
                    
                    // The default empty model is cached but not serialized back. MetaFields keeps
                    // its original text, even if that text is malformed, until a model is assigned
                    // through the setter.
                    if ( _metaFieldsModel == null )
                    {
                        _metaFieldsModel = new StorePropertyModel();
                    }
                }
                
                // Returns the same instance on each read until MetaFields changes or a different
                // model is assigned.
                return _metaFieldsModel;
            }
            // Keeps the cache and the stored JSON in step by writing the serialized model into
            // MetaFields, which is the value that gets persisted.
            set
            {
                // Assigning the model that is already cached does nothing, so it is not serialized
                // again.
                if (_metaFieldsModel != value)
                {
                    _metaFieldsModel = value;
                    
                    // Assigning null clears MetaFields, so the next read of MetaFieldsModel finds
                    // empty text and returns a new empty model, not null.
                    if (_metaFieldsModel == null)
                        MetaFields = null;
                    else
                        MetaFields = SimpleJson.SerializeObject(_metaFieldsModel);
                }
            }
        }


		/// <summary>
		/// True only when no plan name is set and JoinPlanDate has no value. For example, StorePlan
		/// null with JoinPlanDate null gives true. StorePlan "basic" with JoinPlanDate null gives
		/// false here and also false in HasActivePlan, so a store can be neither on trial nor on an
		/// active plan.
		/// </summary>
		public bool IsTrial
        {
            get
            {
                return string.IsNullOrEmpty(this.StorePlan) && ! this.JoinPlanDate.HasValue;
            }
        }


		/// <summary>
		/// Requires all three conditions: a non-empty StorePlan, a StoreStatus of exactly
		/// "operating", and a set JoinPlanDate. The comparison is case-sensitive, so "Operating" or
		/// a null status gives false. PauseDate and CloseDate are not checked here.
		/// </summary>
		public bool HasActivePlan
        {
            get
            {
                return ! string.IsNullOrEmpty(this.StorePlan) && this.StoreStatus == "operating" && this.JoinPlanDate.HasValue;
            }
        }


		#endregion


		#region Privates



		#endregion


		#region Protected Methods

		/// <summary>
		/// Runs the base handling first, then clears the parsed MetaFields cache when that property
		/// changes, so MetaFieldsModel never returns an object built from older JSON.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            
            // Compares against the exact property name string. A rename of MetaFields must update
            // this literal, or the cache will go stale.
            if (propertyName == "MetaFields")
            {
                _metaFieldsModel = null;
            }
        }

		#endregion


		#region Constructors

		/// <summary>
		/// Does no work itself. Per-instance setup is in the Initialize override, and metadata
		/// comes from the static constructor.
		/// </summary>
		public Store() { }

		#endregion


		#region Virtual Methods


		/// <summary>
		/// Calls the base first, then gives each to-many navigation an empty RelatedList tied to
		/// this entity and to its registered descriptor. The StoreSetting scalar navigation is not
		/// created here.
		/// </summary>
		protected override void Initialize()
        {
            base.Initialize();
            
            // Uses ReceiptTemplatesPropertyMetadata, which the static constructor has already
            // assigned by the time any instance exists.
            ReceiptTemplates = new RelatedList<ReceiptTemplate>(this, ReceiptTemplatesPropertyMetadata);
			// Users list, bound to UsersPropertyMetadata so the list knows which navigation it
			// belongs to.
			Users = new RelatedList<User>(this, UsersPropertyMetadata);
			// Outlets list, bound to OutletsPropertyMetadata in the same way.
			Outlets = new RelatedList<Outlet>(this, OutletsPropertyMetadata);
			// StoreDomains list. The element type and the property share the name StoreDomains.
			StoreDomains = new RelatedList<StoreDomains>(this, StoreDomainsPropertyMetadata);
        }

		#endregion


		#region Initialize Metadata

		/// <summary>
        /// Initializes all the entity metadata.
        /// </summary>
		static Store()
        {
            // Each EntityMetadata.Register call returns the descriptor that the matching accessor
            // later passes to GetValue and SetValue. The name string must match the property name,
            // and the generic type must match the accessor's cast. StoreId is the column marked
            // [PrimaryKey] below.
            StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.Guid>("StoreId", false, true, false, "", "", null, true, false, false));
			OwnerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.Guid>("OwnerId", false, false, false, "", "", null, true, false, false));
			IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Id", false, false, false, "", "", null, true, false, false));
			BusinessTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("BusinessType", false, false, false, "", "", null, true, false, false));
			BusinessCategoryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("BusinessCategory", true, false, false, "", "", null, true, false, false));
			NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Name", false, false, false, "", "", null, true, false, false));
			LegalNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("LegalName", false, false, false, "", "", null, true, false, false));
			DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Description", true, false, false, "", "", null, true, false, false));
			PhonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Phone", false, false, false, "", "", null, true, false, false));
			AddressPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Address", false, false, false, "", "", null, true, false, false));
			Address2PropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Address2", true, false, false, "", "", null, true, false, false));
			CountryCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("CountryCode", false, false, false, "", "", null, true, false, false));
			CountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Country", false, false, false, "", "", null, true, false, false));
			StatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("State", true, false, false, "", "", null, true, false, false));
			CityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("City", true, false, false, "", "", null, true, false, false));
			ZipPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Zip", true, false, false, "", "", null, true, false, false));
			WebSitePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("WebSite", true, false, false, "", "", null, true, false, false));
			FacebookPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Facebook", true, false, false, "", "", null, true, false, false));
			TwitterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Twitter", true, false, false, "", "", null, true, false, false));
			EmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("Email", true, false, false, "", "", null, true, false, false));
			JoinDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.Nullable<System.DateTime>>("JoinDate", true, false, false, "", "", null, true, false, false));
			IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.Boolean>("IsActive", false, false, false, "", "", null, true, false, false));
			StorePlanPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("StorePlan", true, false, false, "", "", null, true, false, false));
			ConnectionStringPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("ConnectionString", true, false, false, "", "", null, true, false, false));
			APIKeyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("APIKey", true, false, false, "", "", null, true, false, false));
			MetaFieldsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("MetaFields", true, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
			// Timestamp is registered as a byte array. Its accessor limits it to 8 bytes with
			// MaxLength.
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
			JoinPlanDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.Nullable<System.DateTime>>("JoinPlanDate", true, false, false, "", "", null, true, false, false));
			PauseDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.Nullable<System.DateTime>>("PauseDate", true, false, false, "", "", null, true, false, false));
			CloseDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.Nullable<System.DateTime>>("CloseDate", true, false, false, "", "", null, true, false, false));
			StoreStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Store, System.String>("StoreStatus", true, false, false, "", "", null, true, false, false));
			// From here on the registrations are navigations, not columns. The lists use
			// NavigationListEntityProperty with QueryDirection.Outgoing.
			ReceiptTemplatesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Store, RelatedList<ReceiptTemplate>>("ReceiptTemplates", false, "", QueryDirection.Outgoing));
			// StoreSetting is the only scalar navigation, and the only one registered with
			// QueryDirection.Incoming.
			StoreSettingPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Store, StoreSetting>("StoreSetting", false, "", QueryDirection.Incoming));
			UsersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Store, RelatedList<User>>("Users", false, "", QueryDirection.Outgoing));
			OutletsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Store, RelatedList<Outlet>>("Outlets", false, "", QueryDirection.Outgoing));
			StoreDomainsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Store, RelatedList<StoreDomains>>("StoreDomains", false, "", QueryDirection.Outgoing));
			// Runs only after every descriptor above is registered, so the relation setup and the
			// later name-based registrations can resolve all properties.
			_Initialize();
        }

        /// <summary>
        /// The new modifier hides an inherited member of the same name. This version is called from
        /// the static constructor above.
        /// </summary>
        internal static new void _Initialize()
        {
            // Runs before the synchronization and logical-delete registrations that follow.
            EntityRelations.Initialize();
            
            // Marks SyncTime, registered above as a nullable DateTime, as the synchronization
            // property for Store. The string must match the registered name exactly.
            EntityMetadata.RegisterSynchronizationProperty(typeof(Store), "SyncTime");
			// Marks IsDeleted as the logical-delete flag for Store, using a name-based lookup like
			// the line above.
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(Store), "IsDeleted");
        }

		#endregion


		#region Public Properties


		/// <summary>
		/// Primary key of the entity, stored as a Guid like OwnerId.
		/// </summary>
		[PrimaryKey]

        public System.Guid StoreId
        {
            // The unboxing cast requires that the stored value is a Guid.
            get { return (System.Guid)GetValue(StoreIdPropertyMetadata); }
            set { SetValue(StoreIdPropertyMetadata, value); }
        }


		public System.Guid OwnerId
        {
            get { return (System.Guid)GetValue(OwnerIdPropertyMetadata); }
            set { SetValue(OwnerIdPropertyMetadata, value); }
        }


		/// <summary>
		/// A string Id with a limit of 100, separate from the Guid primary key StoreId.
		/// </summary>
		[MaxLength(100)]
        public System.String Id
        {
            get { return (System.String)GetValue(IdPropertyMetadata); }
            set { SetValue(IdPropertyMetadata, value); }
        }


		[MaxLength(50)]
        public System.String BusinessType
        {
            get { return (System.String)GetValue(BusinessTypePropertyMetadata); }
            set { SetValue(BusinessTypePropertyMetadata, value); }
        }


		/// <summary>
		/// Limited to 128 characters, unlike BusinessType, which is limited to 50.
		/// </summary>
		[MaxLength(128)]
        public System.String BusinessCategory
        {
            get { return (System.String)GetValue(BusinessCategoryPropertyMetadata); }
            set { SetValue(BusinessCategoryPropertyMetadata, value); }
        }


		/// <summary>
		/// Name and LegalName are separate columns, each limited to 200.
		/// </summary>
		[MaxLength(200)]
        public System.String Name
        {
            get { return (System.String)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }


		[MaxLength(200)]
        public System.String LegalName
        {
            get { return (System.String)GetValue(LegalNamePropertyMetadata); }
            set { SetValue(LegalNamePropertyMetadata, value); }
        }


		[MaxLength(500)]
        public System.String Description
        {
            get { return (System.String)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }


		[MaxLength(100)]
        public System.String Phone
        {
            get { return (System.String)GetValue(PhonePropertyMetadata); }
            set { SetValue(PhonePropertyMetadata, value); }
        }


		[MaxLength(200)]
        public System.String Address
        {
            get { return (System.String)GetValue(AddressPropertyMetadata); }
            set { SetValue(AddressPropertyMetadata, value); }
        }


		[MaxLength(200)]
        public System.String Address2
        {
            get { return (System.String)GetValue(Address2PropertyMetadata); }
            set { SetValue(Address2PropertyMetadata, value); }
        }


		/// <summary>
		/// Limited to two characters, alongside the longer Country name column.
		/// </summary>
		[MaxLength(2)]
        public System.String CountryCode
        {
            get { return (System.String)GetValue(CountryCodePropertyMetadata); }
            set { SetValue(CountryCodePropertyMetadata, value); }
        }


		[MaxLength(128)]
        public System.String Country
        {
            get { return (System.String)GetValue(CountryPropertyMetadata); }
            set { SetValue(CountryPropertyMetadata, value); }
        }


		[MaxLength(128)]
        public System.String State
        {
            get { return (System.String)GetValue(StatePropertyMetadata); }
            set { SetValue(StatePropertyMetadata, value); }
        }


		[MaxLength(200)]
        public System.String City
        {
            get { return (System.String)GetValue(CityPropertyMetadata); }
            set { SetValue(CityPropertyMetadata, value); }
        }


		[MaxLength(50)]
        public System.String Zip
        {
            get { return (System.String)GetValue(ZipPropertyMetadata); }
            set { SetValue(ZipPropertyMetadata, value); }
        }


		[MaxLength(255)]
        public System.String WebSite
        {
            get { return (System.String)GetValue(WebSitePropertyMetadata); }
            set { SetValue(WebSitePropertyMetadata, value); }
        }


		[MaxLength(255)]
        public System.String Facebook
        {
            get { return (System.String)GetValue(FacebookPropertyMetadata); }
            set { SetValue(FacebookPropertyMetadata, value); }
        }


		[MaxLength(255)]
        public System.String Twitter
        {
            get { return (System.String)GetValue(TwitterPropertyMetadata); }
            set { SetValue(TwitterPropertyMetadata, value); }
        }


		[MaxLength(255)]
        public System.String Email
        {
            get { return (System.String)GetValue(EmailPropertyMetadata); }
            set { SetValue(EmailPropertyMetadata, value); }
        }


		public System.Nullable<System.DateTime> JoinDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue(JoinDatePropertyMetadata); }
            set { SetValue(JoinDatePropertyMetadata, value); }
        }


		/// <summary>
		/// Value-type flag. The cast unboxes the stored value as bool.
		/// </summary>
		public System.Boolean IsActive
        {
            get { return (System.Boolean)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }


		/// <summary>
		/// Checked for null or empty by both IsTrial and HasActivePlan. An empty string counts the
		/// same as null there.
		/// </summary>
		[MaxLength(50)]
        public System.String StorePlan
        {
            get { return (System.String)GetValue(StorePlanPropertyMetadata); }
            set { SetValue(StorePlanPropertyMetadata, value); }
        }


		/// <summary>
		/// Has no MaxLength attribute, unlike most string columns here.
		/// </summary>
		public System.String ConnectionString
        {
            get { return (System.String)GetValue(ConnectionStringPropertyMetadata); }
            set { SetValue(ConnectionStringPropertyMetadata, value); }
        }


		/// <summary>
		/// Limited to 255 characters like the other contact and audit strings.
		/// </summary>
		[MaxLength(255)]
        public System.String APIKey
        {
            get { return (System.String)GetValue(APIKeyPropertyMetadata); }
            set { SetValue(APIKeyPropertyMetadata, value); }
        }


		/// <summary>
		/// JSON text behind MetaFieldsModel. When OnPropertyChanged reports this property, the
		/// parsed cache is dropped and rebuilt on the next read.
		/// </summary>
		public System.String MetaFields
        {
            get { return (System.String)GetValue(MetaFieldsPropertyMetadata); }
            set { SetValue(MetaFieldsPropertyMetadata, value); }
        }


		[MaxLength(255)]
        public System.String CreatedBy
        {
            get { return (System.String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }


		/// <summary>
		/// Marked for serialization as UTC, as are ModifiedDate and SyncTime.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]

        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }


		[MaxLength(255)]
        public System.String ModifiedBy
        {
            get { return (System.String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }


		[DateTimeSerialization(DateTimeKind.Utc)]

        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }


		/// <summary>
		/// The property registered by _Initialize as the synchronization property.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]

        public System.Nullable<System.DateTime> SyncTime
        {
            get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }


		/// <summary>
		/// The property registered by _Initialize as the logical-delete flag.
		/// </summary>
		public System.Boolean IsDeleted
        {
            get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }


		/// <summary>
		/// Byte array limited to 8 by MaxLength.
		/// </summary>
		[MaxLength(8)]
        public System.Byte[] Timestamp
        {
            get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }


		/// <summary>
		/// IsTrial needs this to have no value, and HasActivePlan needs it to have one.
		/// </summary>
		public System.Nullable<System.DateTime> JoinPlanDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue(JoinPlanDatePropertyMetadata); }
            set { SetValue(JoinPlanDatePropertyMetadata, value); }
        }


		/// <summary>
		/// Nullable date. It is not used by IsTrial or HasActivePlan.
		/// </summary>
		public System.Nullable<System.DateTime> PauseDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue(PauseDatePropertyMetadata); }
            set { SetValue(PauseDatePropertyMetadata, value); }
        }


		public System.Nullable<System.DateTime> CloseDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue(CloseDatePropertyMetadata); }
            set { SetValue(CloseDatePropertyMetadata, value); }
        }


		/// <summary>
		/// Limited to 20 characters. HasActivePlan is true only when this equals "operating"
		/// exactly.
		/// </summary>
		[MaxLength(20)]
        public System.String StoreStatus
        {
            get { return (System.String)GetValue(StoreStatusPropertyMetadata); }
            set { SetValue(StoreStatusPropertyMetadata, value); }
        }


		/// <summary>
		/// To-many navigation that Initialize sets to an empty RelatedList for each new instance.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ToMany)]

        public RelatedList<ReceiptTemplate> ReceiptTemplates
        {
            get { return (RelatedList<ReceiptTemplate>)GetValue(ReceiptTemplatesPropertyMetadata); }
            set { SetValue(ReceiptTemplatesPropertyMetadata, value); }
        }


		/// <summary>
		/// One-to-one navigation. Initialize does not create a StoreSetting, so it holds whatever
		/// the base entity returns until one is assigned.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.OneToOne)]

        public StoreSetting StoreSetting
        {
            get { return (StoreSetting)GetValue(StoreSettingPropertyMetadata); }
            set { SetValue(StoreSettingPropertyMetadata, value); }
        }


		/// <summary>
		/// To-many list of User entities, created empty in Initialize.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ToMany)]

        public RelatedList<User> Users
        {
            get { return (RelatedList<User>)GetValue(UsersPropertyMetadata); }
            set { SetValue(UsersPropertyMetadata, value); }
        }


		/// <summary>
		/// To-many list of Outlet entities, created empty in Initialize.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ToMany)]

        public RelatedList<Outlet> Outlets
        {
            get { return (RelatedList<Outlet>)GetValue(OutletsPropertyMetadata); }
            set { SetValue(OutletsPropertyMetadata, value); }
        }


		/// <summary>
		/// To-many list of StoreDomains entities. It is created empty in Initialize and registered
		/// with QueryDirection.Outgoing.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ToMany)]

        public RelatedList<StoreDomains> StoreDomains
        {
            get { return (RelatedList<StoreDomains>)GetValue(StoreDomainsPropertyMetadata); }
            set { SetValue(StoreDomainsPropertyMetadata, value); }
        }


		#endregion
	}
}
