using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.FilterModel;
using Intersoft.Fensalix.Services.Auth;

namespace cyleTec.DomainModels.CommerceSystem
{
	/// <summary>
	/// Stored payment card for a store, kept in local storage only: every property registers with
	/// saveToLocalContext true, and none with output cache or session. Values live in the
	/// EntityBase property store, so each getter casts whatever GetValue returns to the declared
	/// type.
	/// </summary>
	public class CreditCard : EntityBase
	{
		#region CreditCardId
		/// <summary>
		/// The Guid key has required false and no AutoIncrement, unlike the int key of
		/// CreditCardBin, so a new card needs its CreditCardId set before it is saved, or every
		/// unset card shares the default Guid.
		/// </summary>
		public static EntityProperty CreditCardIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, Guid>("CreditCardId" /*propertyName*/,  false /*required*/,  true /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the CreditCardId.
		/// </summary>
		[PrimaryKey()]
		public Guid CreditCardId
		{
			get { return (Guid)GetValue(CreditCardIdPropertyMetadata); }
			set { SetValue(CreditCardIdPropertyMetadata, value); }
		}
		#endregion CreditCardId

		#region StoreId
		/// <summary>
		/// StoreId ties the card to a store. Nothing here checks that the store exists, and an
		/// unset StoreId is the default Guid.
		/// </summary>
		public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, Guid>("StoreId" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the StoreId.
		/// </summary>
		public Guid StoreId
		{
			get { return (Guid)GetValue(StoreIdPropertyMetadata); }
			set { SetValue(StoreIdPropertyMetadata, value); }
		}
		#endregion StoreId

		#region IsPrimary
		/// <summary>
		/// Nothing in this class keeps IsPrimary unique per StoreId, so two cards of one store can
		/// both carry true unless the saving code clears the others.
		/// </summary>
		public static EntityProperty IsPrimaryPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, bool>("IsPrimary" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the IsPrimary.
		/// </summary>
		public bool IsPrimary
		{
			get { return (bool)GetValue(IsPrimaryPropertyMetadata); }
			set { SetValue(IsPrimaryPropertyMetadata, value); }
		}
		#endregion IsPrimary

		#region CardType
		public static EntityProperty CardTypePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("CardType" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the CardType.
		/// </summary>
		[MaxLength(20)]
		public string CardType
		{
			get { return (string)GetValue(CardTypePropertyMetadata); }
			set { SetValue(CardTypePropertyMetadata, value); }
		}
		#endregion CardType

		#region Last4Digit
		/// <summary>
		/// Holds only the final four digits as text, capped by MaxLength(4). Keeping it a string
		/// keeps leading zeros, so "0042" does not become 42.
		/// </summary>
		public static EntityProperty Last4DigitPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("Last4Digit" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the Last4Digit.
		/// </summary>
		[MaxLength(4)]
		public string Last4Digit
		{
			get { return (string)GetValue(Last4DigitPropertyMetadata); }
			set { SetValue(Last4DigitPropertyMetadata, value); }
		}
		#endregion Last4Digit

		#region IssuingBank
		/// <summary>
		/// IssuingBank is registered as required, while CardType is not, so a card can save with no
		/// type but must name a bank.
		/// </summary>
		public static EntityProperty IssuingBankPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("IssuingBank" /*propertyName*/,  true /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the IssuingBank.
		/// </summary>
		[MaxLength(255)]
		public string IssuingBank
		{
			get { return (string)GetValue(IssuingBankPropertyMetadata); }
			set { SetValue(IssuingBankPropertyMetadata, value); }
		}
		#endregion IssuingBank

		#region CardProperties
		public static EntityProperty CardPropertiesPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("CardProperties" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the CardProperties.
		/// </summary>
		public string CardProperties
		{
			get { return (string)GetValue(CardPropertiesPropertyMetadata); }
			set { SetValue(CardPropertiesPropertyMetadata, value); }
		}
		#endregion CardProperties

		#region FirstName
		public static EntityProperty FirstNamePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("FirstName" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the FirstName.
		/// </summary>
		[MaxLength(255)]
		public string FirstName
		{
			get { return (string)GetValue(FirstNamePropertyMetadata); }
			set { SetValue(FirstNamePropertyMetadata, value); }
		}
		#endregion FirstName

		#region LastName
		/// <summary>
		/// LastName is required while FirstName is optional, so a holder known by a single name
		/// goes in LastName.
		/// </summary>
		public static EntityProperty LastNamePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("LastName" /*propertyName*/,  true /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the LastName.
		/// </summary>
		[MaxLength(255)]
		public string LastName
		{
			get { return (string)GetValue(LastNamePropertyMetadata); }
			set { SetValue(LastNamePropertyMetadata, value); }
		}
		#endregion LastName

		#region Phone
		public static EntityProperty PhonePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("Phone" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the Phone.
		/// </summary>
		[MaxLength(100)]
		public string Phone
		{
			get { return (string)GetValue(PhonePropertyMetadata); }
			set { SetValue(PhonePropertyMetadata, value); }
		}
		#endregion Phone

		#region Address
		public static EntityProperty AddressPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("Address" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the Address.
		/// </summary>
		[MaxLength(200)]
		public string Address
		{
			get { return (string)GetValue(AddressPropertyMetadata); }
			set { SetValue(AddressPropertyMetadata, value); }
		}
		#endregion Address

		#region Address2
		/// <summary>
		/// Address2 is registered as required while Address is not, so a card whose second line is
		/// empty must still supply a value there to pass the required rule.
		/// </summary>
		public static EntityProperty Address2PropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("Address2" /*propertyName*/,  true /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the Address2.
		/// </summary>
		[MaxLength(200)]
		public string Address2
		{
			get { return (string)GetValue(Address2PropertyMetadata); }
			set { SetValue(Address2PropertyMetadata, value); }
		}
		#endregion Address2

		#region CountryCode
		/// <summary>
		/// MaxLength(2) fits a two-letter country code; the longer country name goes in Country,
		/// and nothing here keeps the two in step.
		/// </summary>
		public static EntityProperty CountryCodePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("CountryCode" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the CountryCode.
		/// </summary>
		[MaxLength(2)]
		public string CountryCode
		{
			get { return (string)GetValue(CountryCodePropertyMetadata); }
			set { SetValue(CountryCodePropertyMetadata, value); }
		}
		#endregion CountryCode

		#region Country
		public static EntityProperty CountryPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("Country" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the Country.
		/// </summary>
		[MaxLength(128)]
		public string Country
		{
			get { return (string)GetValue(CountryPropertyMetadata); }
			set { SetValue(CountryPropertyMetadata, value); }
		}
		#endregion Country

		#region State
		/// <summary>
		/// State, City and Zip are all required, so billing details must be complete before a save.
		/// Zip is a string of up to 50 so that codes with letters, spaces or leading zeros survive.
		/// </summary>
		public static EntityProperty StatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("State" /*propertyName*/,  true /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the State.
		/// </summary>
		[MaxLength(128)]
		public string State
		{
			get { return (string)GetValue(StatePropertyMetadata); }
			set { SetValue(StatePropertyMetadata, value); }
		}
		#endregion State

		#region City
		public static EntityProperty CityPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("City" /*propertyName*/,  true /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the City.
		/// </summary>
		[MaxLength(200)]
		public string City
		{
			get { return (string)GetValue(CityPropertyMetadata); }
			set { SetValue(CityPropertyMetadata, value); }
		}
		#endregion City

		#region Zip
		public static EntityProperty ZipPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("Zip" /*propertyName*/,  true /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the Zip.
		/// </summary>
		[MaxLength(50)]
		public string Zip
		{
			get { return (string)GetValue(ZipPropertyMetadata); }
			set { SetValue(ZipPropertyMetadata, value); }
		}
		#endregion Zip

		#region CreatedBy
		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("CreatedBy" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the CreatedBy.
		/// </summary>
		[MaxLength(255)]
		public string CreatedBy
		{
			get { return (string)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
		#endregion CreatedBy

		#region CreatedDate
		/// <summary>
		/// CreatedDate and ModifiedDate are plain DateTime, so an unset value reads back as
		/// DateTime.MinValue rather than null.
		/// </summary>
		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, DateTime>("CreatedDate" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the CreatedDate.
		/// </summary>
		public DateTime CreatedDate
		{
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		#endregion CreatedDate

		#region ModifiedBy
		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("ModifiedBy" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the ModifiedBy.
		/// </summary>
		[MaxLength(255)]
		public string ModifiedBy
		{
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
		#endregion ModifiedBy

		#region ModifiedDate
		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, DateTime>("ModifiedDate" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the ModifiedDate.
		/// </summary>
		public DateTime ModifiedDate
		{
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
		#endregion ModifiedDate

		#region SyncTime
		/// <summary>
		/// SyncTime is nullable, so null can tell an unsynced card from a synced one, yet it is
		/// registered as required; whether a null value passes that rule depends on how the data
		/// layer validates it.
		/// </summary>
		public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, Nullable<DateTime>>("SyncTime" /*propertyName*/,  true /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the SyncTime.
		/// </summary>
		public Nullable<DateTime> SyncTime
		{
			get { return (Nullable<DateTime>)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}
		#endregion SyncTime

		#region IsDeleted
		/// <summary>
		/// IsDeleted is a flag on the record. Setting it does not remove the row, so lookups must
		/// filter on it.
		/// </summary>
		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, bool>("IsDeleted" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the IsDeleted.
		/// </summary>
		public bool IsDeleted
		{
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
		#endregion IsDeleted

		#region Timestamp
		/// <summary>
		/// MaxLength(8) caps the Timestamp array at eight bytes. Nothing here sets or reads it.
		/// </summary>
		public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, byte[]>("Timestamp" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the Timestamp.
		/// </summary>
		[MaxLength(8)]
		public byte[] Timestamp
		{
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}
		#endregion Timestamp

		#region ExpireDateMonth
		/// <summary>
		/// Expiry is split into two ints with no range check. Month should be 1 to 12, and whether
		/// the year is two or four digits is not fixed here. An unset pair reads back as 0 and 0.
		/// </summary>
		public static EntityProperty ExpireDateMonthPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, int>("ExpireDateMonth" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the ExpireDateMonth.
		/// </summary>
		public int ExpireDateMonth
		{
			get { return (int)GetValue(ExpireDateMonthPropertyMetadata); }
			set { SetValue(ExpireDateMonthPropertyMetadata, value); }
		}
		#endregion ExpireDateMonth

		#region ExpireDateYear
		public static EntityProperty ExpireDateYearPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, int>("ExpireDateYear" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the ExpireDateYear.
		/// </summary>
		public int ExpireDateYear
		{
			get { return (int)GetValue(ExpireDateYearPropertyMetadata); }
			set { SetValue(ExpireDateYearPropertyMetadata, value); }
		}
		#endregion ExpireDateYear

		#region VendorCardProperties
		/// <summary>
		/// Kept apart from CardProperties; both are unbounded strings whose format this class does
		/// not define.
		/// </summary>
		public static EntityProperty VendorCardPropertiesPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<CreditCard, string>("VendorCardProperties" /*propertyName*/,  false /*required*/,  false /*isKey*/,  false /*forClient*/,
							"" /*userPrivilege*/,
							"" /*ownerPrivilege*/,
							null /*defaultValue*/,true /*saveToLocalContext */,false /*saveToOutputCache */,false /*saveToSession */
					));

		/// <summary>
		/// Gets or sets the VendorCardProperties.
		/// </summary>
		public string VendorCardProperties
		{
			get { return (string)GetValue(VendorCardPropertiesPropertyMetadata); }
			set { SetValue(VendorCardPropertiesPropertyMetadata, value); }
		}
		#endregion VendorCardProperties

		/// <summary>
		/// The static constructor runs before the first use of CreditCard and makes sure entity
		/// relations are set up before any instance exists.
		/// </summary>
		static CreditCard()
		{
			_Initialize();
		}

        /// <summary>
        /// Also callable directly within the assembly, so relations can be set up without first
        /// touching this type; CreditCardBin makes the same call.
        /// </summary>
        internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}

	}
}
