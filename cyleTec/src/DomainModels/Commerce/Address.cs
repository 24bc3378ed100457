/*
 * Holds one persisted address row, including a free-form JSON column, through the Intersoft
 * Fensalix entity base rather than through backing fields, and suppresses the missing-XML-comment
 * warning until the matching restore at the end. A static constructor registers one metadata
 * handle per scalar column and per child collection. It then names SyncTime and IsDeleted as the
 * synchronization and logical-delete properties. Every accessor passes its handle to GetValue or
 * SetValue, so the registrations must exist before any property is touched. The Initialize
 * override binds five child lists to this instance, and PropertyModel gives a cached, typed view
 * over the Properties JSON string.
 */
#pragma warning disable 1591

namespace cyleTec.DomainModels.Commerce
{
	
	/// <summary>
	/// Persistent address entity whose field values are stored through Fensalix property metadata
	/// rather than backing fields. Each public property reads and writes through GetValue and
	/// SetValue with its static metadata.
	/// </summary>
	public class Address : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		/// <summary>
		/// Cache for the typed view of Properties. It stays null until PropertyModel is first read
		/// or assigned, and it becomes null again when null is assigned.
		/// </summary>
		private AddressPropertyModel _propertyModel;
		/// <summary>
		/// Metadata handles, one per column or child collection, filled in by the static
		/// constructor. Because the class has an explicit static constructor, C# runs it before the
		/// first access to any of these fields, so accessors never see them unset.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AddressIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TitlePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty Address1PropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty Address2PropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CountryCodePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CountryPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CityPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ZipPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty LatitudePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty LongitudePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty FirstNamePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty LastNamePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CompanyPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PhonePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ExternalSyncTimePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CityIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CustomerAddressesPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty VendorsPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StoreSettingsPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OrdersPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty Orders1PropertyMetadata;



        /// <summary>
        /// Excluded from data-contract serialization, so only the Properties string carries this
        /// data and the typed view is rebuilt from it on demand.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public AddressPropertyModel PropertyModel
        {
            get
            {
                // Lazy build: the JSON is parsed at most once per instance while the cache is
                // filled. Later reads return the cached object without consulting Properties
                // again.
                if (_propertyModel == null)
                {
                    string properties = this.Properties;

                    // Null or empty text skips parsing entirely and falls through to the empty
                    // default below. For example, Properties equal to "" yields a new blank model.
                    if (!string.IsNullOrEmpty(properties))
                    {
                        // A parse failure is swallowed and leaves _propertyModel null, so the
                        // fallback below applies. Properties itself keeps the unparseable text
                        // unchanged, because nothing here writes to it.
                        try
                        {
                            _propertyModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<AddressPropertyModel>(properties);
                        }
                        catch { }
                    }

                    // Covers empty input, a swallowed exception and a deserializer that returns
                    // null. The getter therefore never returns null, and creating this default
                    // writes nothing into Properties.
                    if (_propertyModel == null)
                    {
                        _propertyModel = new AddressPropertyModel();
                    }
                }

                return _propertyModel;
            }

            set
            {
                // Reference comparison: assigning the instance that is already cached does
                // nothing. Only a different instance, or null, re-serializes into Properties.
                if (_propertyModel != value)
                {
                    _propertyModel = value;
                    // Keeps the JSON column in step with the cache. Assigning null sets Properties
                    // to null, and the next read then finds both null and returns a fresh empty
                    // model. Any other value is serialized with SimpleJson.
                    this.Properties = _propertyModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_propertyModel) : null;
                }
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="Address" /> class.
        /// </summary>
		public Address()
		{
		}
		
        /// <summary>
        /// Resets the navigation properties.
        /// </summary>
		protected override void Initialize()
		{
			// Base initialization runs first. The lists created below then become the values of
			// the five navigation properties, replacing whatever each one held before.
			base.Initialize();
			// Each RelatedList is given this entity as owner plus its own metadata handle. The
			// handle is what distinguishes Orders from Orders1, since both hold Order items.
			CustomerAddresses = new Intersoft.Fensalix.Data.EntityModel.RelatedList<CustomerAddress>(this, CustomerAddressesPropertyMetadata);
			Vendors = new Intersoft.Fensalix.Data.EntityModel.RelatedList<Vendor>(this, VendorsPropertyMetadata);
			StoreSettings = new Intersoft.Fensalix.Data.EntityModel.RelatedList<StoreSetting>(this, StoreSettingsPropertyMetadata);
			Orders = new Intersoft.Fensalix.Data.EntityModel.RelatedList<Order>(this, OrdersPropertyMetadata);
			Orders1 = new Intersoft.Fensalix.Data.EntityModel.RelatedList<Order>(this, Orders1PropertyMetadata);
		}

		
		/// <summary>
		/// Runs once per application domain, before the first instance is created or any static
		/// member is used. Scalar columns are registered first, then the child collections, and
		/// _Initialize runs last.
		/// </summary>
		static Address()
		{
			// The third constructor flag is true only here, on the one property marked PrimaryKey
			// below. The second flag is false for every non-nullable value type (AddressId,
			// CreatedDate, ModifiedDate, IsDeleted) and true for every Nullable field.
			AddressIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, System.Guid>("AddressId", false , true , false , @"", @"", null, true, false, false));
			TitlePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("Title", true, false, false, @"", @"", null, true, false, false));
			// Among the strings, Address1, CountryCode, Country, CreatedBy and ModifiedBy pass
			// false as the second flag. All other string columns pass true.
			Address1PropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("Address1", false, false, false, @"", @"", null, true, false, false));
			Address2PropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("Address2", true, false, false, @"", @"", null, true, false, false));
			CountryCodePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("CountryCode", false, false, false, @"", @"", null, true, false, false));
			CountryPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("Country", false, false, false, @"", @"", null, true, false, false));
			StatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("State", true, false, false, @"", @"", null, true, false, false));
			CityPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("City", true, false, false, @"", @"", null, true, false, false));
			ZipPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("Zip", true, false, false, @"", @"", null, true, false, false));
			LatitudePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, System.Nullable<double>>("Latitude", true, false, false, @"", @"", null, true, false, false));
			LongitudePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, System.Nullable<double>>("Longitude", true, false, false, @"", @"", null, true, false, false));
			FirstNamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("FirstName", true, false, false, @"", @"", null, true, false, false));
			LastNamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("LastName", true, false, false, @"", @"", null, true, false, false));
			CompanyPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("Company", true, false, false, @"", @"", null, true, false, false));
			PhonePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("Phone", true, false, false, @"", @"", null, true, false, false));
			CreatedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("CreatedBy", false, false, false, @"", @"", null, true, false, false));
			CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, System.DateTime>("CreatedDate", false, false, false, @"", @"", null, true, false, false));
			ModifiedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("ModifiedBy", false, false, false, @"", @"", null, true, false, false));
			ModifiedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, System.DateTime>("ModifiedDate", false, false, false, @"", @"", null, true, false, false));
			SyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, System.Nullable<System.DateTime>>("SyncTime", true, false, false, @"", @"", null, true, false, false));
			ExternalSyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, System.Nullable<System.DateTime>>("ExternalSyncTime", true, false, false, @"", @"", null, true, false, false));
			IsDeletedPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, bool>("IsDeleted", false, false, false, @"", @"", null, true, false, false));
			TimestampPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, byte[]>("Timestamp", false, false, false, @"", @"", null, true, false, false));
			CityIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, System.Nullable<long>>("CityId", true, false, false, @"", @"", null, true, false, false));
			// Properties is registered like any other optional string column. Its JSON structure
			// is known only to PropertyModel.
			PropertiesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Address, string>("Properties", true, false, false, @"", @"", null, true, false, false));
			// Child collections use a different property type, with no scalar flags. They take a
			// name, false, an empty string and QueryDirection.Both, and the same arguments apply
			// to all five.
			CustomerAddressesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Address, Intersoft.Fensalix.Data.EntityModel.RelatedList<CustomerAddress>>("CustomerAddresses", false, @"", Intersoft.Fensalix.Data.QueryDirection.Both));
			VendorsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Address, Intersoft.Fensalix.Data.EntityModel.RelatedList<Vendor>>("Vendors", false, @"", Intersoft.Fensalix.Data.QueryDirection.Both));
			StoreSettingsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Address, Intersoft.Fensalix.Data.EntityModel.RelatedList<StoreSetting>>("StoreSettings", false, @"", Intersoft.Fensalix.Data.QueryDirection.Both));
			OrdersPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Address, Intersoft.Fensalix.Data.EntityModel.RelatedList<Order>>("Orders", false, @"", Intersoft.Fensalix.Data.QueryDirection.Both));
			Orders1PropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Address, Intersoft.Fensalix.Data.EntityModel.RelatedList<Order>>("Orders1", false, @"", Intersoft.Fensalix.Data.QueryDirection.Both));
			// Placed after every Register call, so the names it passes for SyncTime and IsDeleted
			// already have metadata when it runs.
			_Initialize();
		}
		
		/// <summary>
		/// Internal, so any code in this assembly may also call it. The two registrations identify
		/// properties by type and literal name, so renaming SyncTime or IsDeleted requires updating
		/// these strings to match.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
			// The nullable, UTC-tagged SyncTime becomes this type's synchronization property. On
			// the next line, IsDeleted becomes its logical-delete flag.
			Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterSynchronizationProperty(typeof(Address), "SyncTime");
			Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterLogicalDeleteProperty(typeof(Address), "IsDeleted");
		}

		/// <summary>
		/// The getter unboxes with a direct cast. A stored value of any type other than Guid
		/// therefore throws InvalidCastException, and a null one throws NullReferenceException.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKey]
		public System.Guid AddressId
		{
			get { return (System.Guid)GetValue(AddressIdPropertyMetadata); }
			set { SetValue(AddressIdPropertyMetadata, value); }
		}

		/// <summary>
		/// A limit of 255 is shared by Title, both address lines, the name fields, Company and the
		/// audit user fields.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
		public string Title
		{
			get { return (string)GetValue(TitlePropertyMetadata); }
			set { SetValue(TitlePropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
		public string Address1
		{
			get { return (string)GetValue(Address1PropertyMetadata); }
			set { SetValue(Address1PropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
		public string Address2
		{
			get { return (string)GetValue(Address2PropertyMetadata); }
			set { SetValue(Address2PropertyMetadata, value); }
		}

		/// <summary>
		/// CountryCode allows only two characters, while the free-text Country beside it allows
		/// 128.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(2)]
		public string CountryCode
		{
			get { return (string)GetValue(CountryCodePropertyMetadata); }
			set { SetValue(CountryCodePropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(128)]
		public string Country
		{
			get { return (string)GetValue(CountryPropertyMetadata); }
			set { SetValue(CountryPropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(128)]
		public string State
		{
			get { return (string)GetValue(StatePropertyMetadata); }
			set { SetValue(StatePropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(200)]
		public string City
		{
			get { return (string)GetValue(CityPropertyMetadata); }
			set { SetValue(CityPropertyMetadata, value); }
		}

		/// <summary>
		/// Zip and Phone share the same 50-character limit.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(50)]
		public string Zip
		{
			get { return (string)GetValue(ZipPropertyMetadata); }
			set { SetValue(ZipPropertyMetadata, value); }
		}

		/// <summary>
		/// Latitude and Longitude are independent nullable doubles. Nothing here requires both to
		/// be set together or checks their ranges.
		/// </summary>
		public System.Nullable<double> Latitude
		{
			get { return (System.Nullable<double>)GetValue(LatitudePropertyMetadata); }
			set { SetValue(LatitudePropertyMetadata, value); }
		}

		public System.Nullable<double> Longitude
		{
			get { return (System.Nullable<double>)GetValue(LongitudePropertyMetadata); }
			set { SetValue(LongitudePropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
		public string FirstName
		{
			get { return (string)GetValue(FirstNamePropertyMetadata); }
			set { SetValue(FirstNamePropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
		public string LastName
		{
			get { return (string)GetValue(LastNamePropertyMetadata); }
			set { SetValue(LastNamePropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
		public string Company
		{
			get { return (string)GetValue(CompanyPropertyMetadata); }
			set { SetValue(CompanyPropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(50)]
		public string Phone
		{
			get { return (string)GetValue(PhonePropertyMetadata); }
			set { SetValue(PhonePropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
		public string CreatedBy
		{
			get { return (string)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}

		/// <summary>
		/// CreatedDate and ModifiedDate are non-nullable and tagged for UTC serialization, as are
		/// the two nullable sync times below.
		/// </summary>
		[Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
		public System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
		public string ModifiedBy
		{
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}

		[Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
		public System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}

		/// <summary>
		/// This is the column named by string in _Initialize as the synchronization property, so
		/// that string must match this property's name.
		/// </summary>
		[Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
		public System.Nullable<System.DateTime> SyncTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}

		[Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
		public System.Nullable<System.DateTime> ExternalSyncTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue(ExternalSyncTimePropertyMetadata); }
			set { SetValue(ExternalSyncTimePropertyMetadata, value); }
		}

		/// <summary>
		/// The logical-delete flag registered in _Initialize. Its getter unboxes straight to bool,
		/// so the stored value must be a boxed bool.
		/// </summary>
		public bool IsDeleted
		{
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}

		/// <summary>
		/// The length limit of 8 applies here to a byte array rather than to a string.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLength(8)]
		public byte[] Timestamp
		{
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}

		/// <summary>
		/// An optional numeric key kept alongside the free-text City. Nothing in this class ties
		/// the two values together.
		/// </summary>
		public System.Nullable<long> CityId
		{
			get { return (System.Nullable<long>)GetValue(CityIdPropertyMetadata); }
			set { SetValue(CityIdPropertyMetadata, value); }
		}

		/// <summary>
		/// The raw JSON text behind PropertyModel. Assigning it directly does not reset the cached
		/// model, so a PropertyModel read earlier keeps its previous contents.
		/// </summary>
		public string Properties
		{
			get { return (string)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}

		/// <summary>
		/// Each collection property returns the RelatedList stored under its metadata, which
		/// Initialize sets. Assigning through the setter swaps in a different list instance.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
		public Intersoft.Fensalix.Data.EntityModel.RelatedList<CustomerAddress> CustomerAddresses
		{
			get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<CustomerAddress>)GetValue(CustomerAddressesPropertyMetadata); }
			set { SetValue(CustomerAddressesPropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
		public Intersoft.Fensalix.Data.EntityModel.RelatedList<Vendor> Vendors
		{
			get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<Vendor>)GetValue(VendorsPropertyMetadata); }
			set { SetValue(VendorsPropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
		public Intersoft.Fensalix.Data.EntityModel.RelatedList<StoreSetting> StoreSettings
		{
			get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<StoreSetting>)GetValue(StoreSettingsPropertyMetadata); }
			set { SetValue(StoreSettingsPropertyMetadata, value); }
		}

		[Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
		public Intersoft.Fensalix.Data.EntityModel.RelatedList<Order> Orders
		{
			get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<Order>)GetValue(OrdersPropertyMetadata); }
			set { SetValue(OrdersPropertyMetadata, value); }
		}

		/// <summary>
		/// A second Order collection with its own metadata handle, so its contents stay separate
		/// from Orders even though both share an item type.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
		public Intersoft.Fensalix.Data.EntityModel.RelatedList<Order> Orders1
		{
			get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<Order>)GetValue(Orders1PropertyMetadata); }
			set { SetValue(Orders1PropertyMetadata, value); }
		}
	}
}
#pragma warning restore 1591
