/*
 * Declares Outlet's persisted columns and its navigation properties. No property keeps a backing
 * field: each getter casts the result of GetValue and each setter calls SetValue with the matching
 * static EntityProperty from Outlet.cs, so values live in the entity base's property store. Scalar
 * properties carry column attributes such as MaxLength, ForeignKeyAttribute and UTC date
 * serialization. Navigation properties are either Forward single references or Bidirectional
 * RelatedList collections, the latter created in the Initialize override in Outlet.Methods.cs.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.Collections.ObjectModel;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
	public partial class Outlet
	{
		/// <summary>
		/// Primary key. Like every property here it reads and writes through its metadata field, so
		/// adding a property needs both a registered field in Outlet.cs and an accessor pair here
		/// that passes that field.
		/// </summary>
		[PrimaryKeyAttribute()]
		public System.Guid OutletId
		{
			get
			{
				// The getter casts straight to a non-nullable Guid, unlike the Nullable<Guid> keys
				// ReceiptTemplateId and TaxId further down.
				return (System.Guid)GetValue(OutletIdPropertyMetadata);
			}
			set
			{
				SetValue(OutletIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Required link to the owning Store: StoreId is a non-nullable Guid, unlike
		/// ReceiptTemplateId and TaxId. The attribute ties this key to the Store type and to the
		/// Store navigation property below, under the constraint name FK_Outlets_Stores.
		/// </summary>
		[ForeignKeyAttribute(typeof(Store), "StoreId", "Store", 
			Name = "FK_Outlets_Stores")]
		public System.Guid StoreId
		{
			get
			{
				return (System.Guid)GetValue(StoreIdPropertyMetadata);
			}
			set
			{
				SetValue(StoreIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// MaxLength caps Name at 200 characters. Limits vary per column: 2 for CountryCode, 50 for
		/// Zip and OutletCode, 100 for Phone, 128 for Country and State, 200 for the address lines
		/// and City, 255 for contact and audit text.
		/// </summary>
		[MaxLength(200)]
		public string Name
		{
			get
			{
				return (string)GetValue(NamePropertyMetadata);
			}
			set
			{
				SetValue(NamePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Phone is kept as text of up to 100 characters, so formatting characters such as spaces
		/// or a leading plus are stored as given.
		/// </summary>
		[MaxLength(100)]
		public string Phone
		{
			get
			{
				return (string)GetValue(PhonePropertyMetadata);
			}
			set
			{
				SetValue(PhonePropertyMetadata, value);
			}
		}

		[MaxLength(200)]
		public string Address
		{
			get
			{
				return (string)GetValue(AddressPropertyMetadata);
			}
			set
			{
				SetValue(AddressPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Second address line with the same 200-character cap as Address; the two are independent
		/// values.
		/// </summary>
		[MaxLength(200)]
		public string Address2
		{
			get
			{
				return (string)GetValue(Address2PropertyMetadata);
			}
			set
			{
				SetValue(Address2PropertyMetadata, value);
			}
		}

		/// <summary>
		/// At most two characters, e.g. a value of "ID" fits while "IDN" exceeds the declared
		/// length; the country's full name goes in Country, which allows 128.
		/// </summary>
		[MaxLength(2)]
		public string CountryCode
		{
			get
			{
				return (string)GetValue(CountryCodePropertyMetadata);
			}
			set
			{
				SetValue(CountryCodePropertyMetadata, value);
			}
		}

		[MaxLength(128)]
		public string Country
		{
			get
			{
				return (string)GetValue(CountryPropertyMetadata);
			}
			set
			{
				SetValue(CountryPropertyMetadata, value);
			}
		}

		[MaxLength(128)]
		public string State
		{
			get
			{
				return (string)GetValue(StatePropertyMetadata);
			}
			set
			{
				SetValue(StatePropertyMetadata, value);
			}
		}

		[MaxLength(200)]
		public string City
		{
			get
			{
				return (string)GetValue(CityPropertyMetadata);
			}
			set
			{
				SetValue(CityPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Zip is a string of up to 50 characters rather than a number, so leading zeros and
		/// letters are kept.
		/// </summary>
		[MaxLength(50)]
		public string Zip
		{
			get
			{
				return (string)GetValue(ZipPropertyMetadata);
			}
			set
			{
				SetValue(ZipPropertyMetadata, value);
			}
		}

		/// <summary>
		/// ContactName, Email, WebSite, Facebook and Twitter share the 255-character cap; nothing
		/// in this class checks their format.
		/// </summary>
		[MaxLength(255)]
		public string ContactName
		{
			get
			{
				return (string)GetValue(ContactNamePropertyMetadata);
			}
			set
			{
				SetValue(ContactNamePropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public string Email
		{
			get
			{
				return (string)GetValue(EmailPropertyMetadata);
			}
			set
			{
				SetValue(EmailPropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public string WebSite
		{
			get
			{
				return (string)GetValue(WebSitePropertyMetadata);
			}
			set
			{
				SetValue(WebSitePropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public string Facebook
		{
			get
			{
				return (string)GetValue(FacebookPropertyMetadata);
			}
			set
			{
				SetValue(FacebookPropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public string Twitter
		{
			get
			{
				return (string)GetValue(TwitterPropertyMetadata);
			}
			set
			{
				SetValue(TwitterPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Optional link: a null ReceiptTemplateId means no template is attached. The attribute
		/// pairs this key with the ReceiptTemplate navigation property below, under
		/// FK_Outlets_ReceiptTemplates.
		/// </summary>
		[ForeignKeyAttribute(typeof(ReceiptTemplate), "ReceiptTemplateId", "ReceiptTemplate", 
			Name = "FK_Outlets_ReceiptTemplates")]
		public System.Nullable<System.Guid> ReceiptTemplateId
		{
			get
			{
				return (System.Nullable<System.Guid>)GetValue(ReceiptTemplateIdPropertyMetadata);
			}
			set
			{
				SetValue(ReceiptTemplateIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Nullable flag with three states: true, false and null. A caller testing it must handle
		/// null, e.g. IsPrimary == true is false both for false and for null.
		/// </summary>
		public System.Nullable<System.Boolean> IsPrimary
		{
			get
			{
				return (System.Nullable<System.Boolean>)GetValue(IsPrimaryPropertyMetadata);
			}
			set
			{
				SetValue(IsPrimaryPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Optional Tax link, same shape as ReceiptTemplateId; the Tax navigation property below is
		/// paired with it through FK_Outlets_Taxes.
		/// </summary>
		[ForeignKeyAttribute(typeof(Tax), "TaxId", "Tax", 
			Name = "FK_Outlets_Taxes")]
		public System.Nullable<System.Guid> TaxId
		{
			get
			{
				return (System.Nullable<System.Guid>)GetValue(TaxIdPropertyMetadata);
			}
			set
			{
				SetValue(TaxIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Audit fields: CreatedBy and ModifiedBy are strings of up to 255 characters; nothing in
		/// these accessors fills them or the matching dates.
		/// </summary>
		[MaxLength(255)]
		public string CreatedBy
		{
			get
			{
				return (string)GetValue(CreatedByPropertyMetadata);
			}
			set
			{
				SetValue(CreatedByPropertyMetadata, value);
			}
		}

		/// <summary>
		/// DateTimeSerialization declares the value's kind as UTC for serialization, so assign UTC
		/// values, e.g. DateTime.UtcNow, not local time.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime CreatedDate
		{
			get
			{
				return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
			}
			set
			{
				SetValue(CreatedDatePropertyMetadata, value);
			}
		}

		[MaxLength(255)]
		public string ModifiedBy
		{
			get
			{
				return (string)GetValue(ModifiedByPropertyMetadata);
			}
			set
			{
				SetValue(ModifiedByPropertyMetadata, value);
			}
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime ModifiedDate
		{
			get
			{
				return (System.DateTime)GetValue(ModifiedDatePropertyMetadata);
			}
			set
			{
				SetValue(ModifiedDatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Registered in Outlet.Methods.cs as the type's synchronization property. It is nullable,
		/// so null means no value has been set, and it is UTC like the audit dates.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.Nullable<System.DateTime> SyncTime
		{
			get
			{
				return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata);
			}
			set
			{
				SetValue(SyncTimePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Registered in Outlet.Methods.cs as the logical-delete property. It is a separate column
		/// from IsActive, and neither setter changes the other.
		/// </summary>
		public System.Boolean IsDeleted
		{
			get
			{
				return (System.Boolean)GetValue(IsDeletedPropertyMetadata);
			}
			set
			{
				SetValue(IsDeletedPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Byte array of at most 8 bytes whose registered default is null; two arrays with equal
		/// contents are still different references, so compare contents when matching versions.
		/// </summary>
		[MaxLength(8)]
		public System.Byte[] Timestamp
		{
			get
			{
				return (System.Byte[])GetValue(TimestampPropertyMetadata);
			}
			set
			{
				SetValue(TimestampPropertyMetadata, value);
			}
		}

		public System.Boolean IsActive
		{
			get
			{
				return (System.Boolean)GetValue(IsActivePropertyMetadata);
			}
			set
			{
				SetValue(IsActivePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Raw JSON text with no length cap. PropertiesModel in Outlet.cs parses it into an
		/// OutletPropertiesModel and writes it back, and any reported change to this property
		/// clears that cached model.
		/// </summary>
		public string Properties
		{
			get
			{
				return (string)GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				SetValue(PropertiesPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Optional code of up to 50 characters; nothing in this class checks it for uniqueness.
		/// </summary>
		[MaxLength(50)]
		public string OutletCode
		{
			get
			{
				return (string)GetValue(OutletCodePropertyMetadata);
			}
			set
			{
				SetValue(OutletCodePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Bidirectional list. The RelatedList is created per entity in Initialize, so the getter
		/// returns that list unless a setter has since replaced it.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<Collection> Collections
		{
			get
			{
				return (RelatedList<Collection>)GetValue(CollectionsPropertyMetadata);
			}
			set
			{
				SetValue(CollectionsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<Discount> Discounts
		{
			get
			{
				return (RelatedList<Discount>)GetValue(DiscountsPropertyMetadata);
			}
			set
			{
				SetValue(DiscountsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<ModifierGroup> ModifierGroups
		{
			get
			{
				return (RelatedList<ModifierGroup>)GetValue(ModifierGroupsPropertyMetadata);
			}
			set
			{
				SetValue(ModifierGroupsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<Order> Orders
		{
			get
			{
				return (RelatedList<Order>)GetValue(OrdersPropertyMetadata);
			}
			set
			{
				SetValue(OrdersPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Forward single reference paired with the TaxId key; Forward here matches the
		/// QueryDirection.Forward passed when TaxPropertyMetadata is registered.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Forward)]
		public Tax Tax
		{
			get
			{
				return (Tax)GetValue(TaxPropertyMetadata);
			}
			set
			{
				SetValue(TaxPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Forward reference with no foreign-key property on this class, unlike Tax, Store and
		/// ReceiptTemplate, which each have a key column above.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Forward)]
		public OutletSetting OutletSetting
		{
			get
			{
				return (OutletSetting)GetValue(OutletSettingPropertyMetadata);
			}
			set
			{
				SetValue(OutletSettingPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<ProductHeader> ProductHeaders
		{
			get
			{
				return (RelatedList<ProductHeader>)GetValue(ProductHeadersPropertyMetadata);
			}
			set
			{
				SetValue(ProductHeadersPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<ProductInventory> ProductInventories
		{
			get
			{
				return (RelatedList<ProductInventory>)GetValue(ProductInventoriesPropertyMetadata);
			}
			set
			{
				SetValue(ProductInventoriesPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<ProductTax> ProductTaxes
		{
			get
			{
				return (RelatedList<ProductTax>)GetValue(ProductTaxesPropertyMetadata);
			}
			set
			{
				SetValue(ProductTaxesPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<Promotion> Promotions
		{
			get
			{
				return (RelatedList<Promotion>)GetValue(PromotionsPropertyMetadata);
			}
			set
			{
				SetValue(PromotionsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<Refund> Refunds
		{
			get
			{
				return (RelatedList<Refund>)GetValue(RefundsPropertyMetadata);
			}
			set
			{
				SetValue(RefundsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<Register> Registers
		{
			get
			{
				return (RelatedList<Register>)GetValue(RegistersPropertyMetadata);
			}
			set
			{
				SetValue(RegistersPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<Transaction> Transactions
		{
			get
			{
				return (RelatedList<Transaction>)GetValue(TransactionsPropertyMetadata);
			}
			set
			{
				SetValue(TransactionsPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Transfers and Transfers1 hold the same entity type through two separate relations; check
		/// which metadata field a query or binding uses before moving items between them.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<Transfer> Transfers
		{
			get
			{
				return (RelatedList<Transfer>)GetValue(TransfersPropertyMetadata);
			}
			set
			{
				SetValue(TransfersPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Second Transfer list, registered under its own name "Transfers1" and given its own
		/// RelatedList in Initialize.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<Transfer> Transfers1
		{
			get
			{
				return (RelatedList<Transfer>)GetValue(Transfers1PropertyMetadata);
			}
			set
			{
				SetValue(Transfers1PropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<User> Users
		{
			get
			{
				return (RelatedList<User>)GetValue(UsersPropertyMetadata);
			}
			set
			{
				SetValue(UsersPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Forward reference paired with the nullable ReceiptTemplateId key, so it can be empty
		/// when no template is set.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Forward)]
		public ReceiptTemplate ReceiptTemplate
		{
			get
			{
				return (ReceiptTemplate)GetValue(ReceiptTemplatePropertyMetadata);
			}
			set
			{
				SetValue(ReceiptTemplatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Forward reference paired with the required StoreId key above.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Forward)]
		public Store Store
		{
			get
			{
				return (Store)GetValue(StorePropertyMetadata);
			}
			set
			{
				SetValue(StorePropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<NotificationSetting> NotificationSettings
		{
			get
			{
				return (RelatedList<NotificationSetting>)GetValue(NotificationSettingsPropertyMetadata);
			}
			set
			{
				SetValue(NotificationSettingsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<AdditionalCharge> AdditionalCharges
		{
			get
			{
				return (RelatedList<AdditionalCharge>)GetValue(AdditionalChargesPropertyMetadata);
			}
			set
			{
				SetValue(AdditionalChargesPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<Table> Tables
		{
			get
			{
				return (RelatedList<Table>)GetValue(TablesPropertyMetadata);
			}
			set
			{
				SetValue(TablesPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<ProductBuyingPrice> ProductBuyingPrices
		{
			get
			{
				return (RelatedList<ProductBuyingPrice>)GetValue(ProductBuyingPricesPropertyMetadata);
			}
			set
			{
				SetValue(ProductBuyingPricesPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<StockOpname> StockOpnames
		{
			get
			{
				return (RelatedList<StockOpname>)GetValue(StockOpnamesPropertyMetadata);
			}
			set
			{
				SetValue(StockOpnamesPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<StockOpnameGroup> StockOpnameGroups
		{
			get
			{
				return (RelatedList<StockOpnameGroup>)GetValue(StockOpnameGroupsPropertyMetadata);
			}
			set
			{
				SetValue(StockOpnameGroupsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<SerialNumber> SerialNumbers
		{
			get
			{
				return (RelatedList<SerialNumber>)GetValue(SerialNumbersPropertyMetadata);
			}
			set
			{
				SetValue(SerialNumbersPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<PromoImage> PromoImages
		{
			get
			{
				return (RelatedList<PromoImage>)GetValue(PromoImagesPropertyMetadata);
			}
			set
			{
				SetValue(PromoImagesPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<PriceBook> PriceBooks
		{
			get
			{
				return (RelatedList<PriceBook>)GetValue(PriceBooksPropertyMetadata);
			}
			set
			{
				SetValue(PriceBooksPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<OutletOutletGroup> OutletOutletGroups
		{
			get
			{
				return (RelatedList<OutletOutletGroup>)GetValue(OutletOutletGroupsPropertyMetadata);
			}
			set
			{
				SetValue(OutletOutletGroupsPropertyMetadata, value);
			}
		}

		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<AccountingSyncFilter> AccountingSyncFilters
		{
			get
			{
				return (RelatedList<AccountingSyncFilter>)GetValue(AccountingSyncFiltersPropertyMetadata);
			}
			set
			{
				SetValue(AccountingSyncFiltersPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Property name OutletData returns the type OutletDatas; like OutletSetting it is a
		/// Forward reference with no key property on this class.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Forward)]
		public OutletDatas OutletData
		{
			get
			{
				return (OutletDatas)GetValue(OutletDataPropertyMetadata);
			}
			set
			{
				SetValue(OutletDataPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Like every list here, it is also created in Initialize, so a new relation needs an entry
		/// there as well as here and a registration in Outlet.cs.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Bidirectional)]
		public RelatedList<CollectionManualSort> CollectionManualSorts
		{
			get
			{
				return (RelatedList<CollectionManualSort>)GetValue(CollectionManualSortsPropertyMetadata);
			}
			set
			{
				SetValue(CollectionManualSortsPropertyMetadata, value);
			}
		}
	}
}
