/*
 * Registers Outlet's property metadata and adds a typed view over its JSON Properties column. Each
 * public static EntityProperty is built by EntityMetadata.Register when the type is initialized.
 * Those fields are what the accessors in Outlet.Properties.cs and the lists in Outlet.Methods.cs
 * pass to GetValue, SetValue and RelatedList. PropertiesModel parses the Properties string into an
 * OutletPropertiesModel on first read, caches it in _propertiesModel, and serializes it back on
 * assignment. OnPropertyChanged drops the cache whenever a change to Properties is reported, so
 * the next read reparses.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
	public partial class Outlet : EntityBase
	{
		/// <summary>
		/// Data properties use DataEntityProperty with the owner and CLR type as generic arguments,
		/// and the name string matches the C# property name. OutletId is the only registration here
		/// whose third argument is true.
		/// </summary>
		public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.Guid>("OutletId", false, true, false, "", "", null, true, false, false));

		/// <summary>
		/// The fifth argument "Store" names the navigation property fed by this key, matching the
		/// ForeignKeyAttribute on StoreId. ReceiptTemplateId and TaxId follow the same pattern,
		/// while every other data field passes an empty string there.
		/// </summary>
		public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.Guid>("StoreId", false, false, false, "Store", "", null, true, false, false));

		/// <summary>
		/// Reference-typed columns pass default(String), which is null, as their registered
		/// default, so no string column starts as an empty string.
		/// </summary>
		public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("Name", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty PhonePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("Phone", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty AddressPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("Address", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty Address2PropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("Address2", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty CountryCodePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("CountryCode", false, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty CountryPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("Country", false, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty StatePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("State", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty CityPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("City", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty ZipPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("Zip", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty ContactNamePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("ContactName", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty EmailPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("Email", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty WebSitePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("WebSite", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty FacebookPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("Facebook", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty TwitterPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("Twitter", true, false, false, "", "", (string)(default(String)), true, false, false));

		/// <summary>
		/// default(Nullable&lt;Guid&gt;) is null, so the registered default for this key is no
		/// template; TaxId is registered the same way.
		/// </summary>
		public static EntityProperty ReceiptTemplateIdPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.Nullable<System.Guid>>("ReceiptTemplateId", true, false, false, "ReceiptTemplate", "", (System.Nullable<System.Guid>)(default(Nullable<System.Guid>)), true, false, false));

		public static EntityProperty IsPrimaryPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.Nullable<System.Boolean>>("IsPrimary", true, false, false, "", "", (System.Nullable<System.Boolean>)(default(Nullable<Boolean>)), true, false, false));

		public static EntityProperty TaxIdPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.Nullable<System.Guid>>("TaxId", true, false, false, "Tax", "", (System.Nullable<System.Guid>)(default(Nullable<System.Guid>)), true, false, false));

		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("CreatedBy", false, false, false, "", "", (string)(default(String)), true, false, false));

		/// <summary>
		/// Non-nullable value types (Guid, DateTime, Boolean) pass a plain null as the default
		/// argument, while reference and Nullable types pass an explicit typed default.
		/// </summary>
		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("ModifiedBy", false, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// The name "SyncTime" is the same string Outlet.Methods.cs passes to
		/// RegisterSynchronizationProperty; renaming one without the other leaves them naming
		/// different properties.
		/// </summary>
		public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", (System.Nullable<System.DateTime>)(default(Nullable<System.DateTime>)), true, false, false));

		/// <summary>
		/// Likewise "IsDeleted" must stay in step with the RegisterLogicalDeleteProperty call in
		/// Outlet.Methods.cs.
		/// </summary>
		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));

		public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.Byte[]>("Timestamp", false, false, false, "", "", (System.Byte[])(default(Byte[])), true, false, false));

		public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, System.Boolean>("IsActive", false, false, false, "", "", null, true, false, false));

		/// <summary>
		/// Metadata for the JSON text behind PropertiesModel; OnPropertyChanged watches for this
		/// same "Properties" name.
		/// </summary>
		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("Properties", true, false, false, "", "", (string)(default(String)), true, false, false));

		public static EntityProperty OutletCodePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<Outlet, string>("OutletCode", true, false, false, "", "", (string)(default(String)), true, false, false));

		/// <summary>
		/// List navigations use NavigationListEntityProperty with default(QueryDirection), the
		/// enum's zero value, while every scalar navigation (Tax, OutletSetting, ReceiptTemplate,
		/// Store, OutletData) passes QueryDirection.Forward explicitly.
		/// </summary>
		public static EntityProperty CollectionsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<Collection>>("Collections", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty DiscountsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<Discount>>("Discounts", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty ModifierGroupsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<ModifierGroup>>("ModifierGroups", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty OrdersPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<Order>>("Orders", false, "", (QueryDirection)(default(QueryDirection))));

		/// <summary>
		/// Scalar navigation uses NavigationScalarEntityProperty; its name "Tax" matches the fifth
		/// argument given for TaxId above.
		/// </summary>
		public static EntityProperty TaxPropertyMetadata = EntityMetadata.Register(
				new NavigationScalarEntityProperty<Outlet, Tax>("Tax", false, "", (QueryDirection)(QueryDirection.Forward)));

		public static EntityProperty OutletSettingPropertyMetadata = EntityMetadata.Register(
				new NavigationScalarEntityProperty<Outlet, OutletSetting>("OutletSetting", false, "", (QueryDirection)(QueryDirection.Forward)));

		public static EntityProperty ProductHeadersPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<ProductHeader>>("ProductHeaders", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty ProductInventoriesPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<ProductInventory>>("ProductInventories", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty ProductTaxesPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<ProductTax>>("ProductTaxes", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty PromotionsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<Promotion>>("Promotions", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty RefundsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<Refund>>("Refunds", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty RegistersPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<Register>>("Registers", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty TransactionsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<Transaction>>("Transactions", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty TransfersPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<Transfer>>("Transfers", false, "", (QueryDirection)(default(QueryDirection))));

		/// <summary>
		/// Separate registration for the second Transfer list; "Transfers1" is its own key,
		/// distinct from "Transfers", though both carry RelatedList&lt;Transfer&gt;.
		/// </summary>
		public static EntityProperty Transfers1PropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<Transfer>>("Transfers1", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty UsersPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<User>>("Users", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty ReceiptTemplatePropertyMetadata = EntityMetadata.Register(
				new NavigationScalarEntityProperty<Outlet, ReceiptTemplate>("ReceiptTemplate", false, "", (QueryDirection)(QueryDirection.Forward)));

		public static EntityProperty StorePropertyMetadata = EntityMetadata.Register(
				new NavigationScalarEntityProperty<Outlet, Store>("Store", false, "", (QueryDirection)(QueryDirection.Forward)));

		public static EntityProperty NotificationSettingsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<NotificationSetting>>("NotificationSettings", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty AdditionalChargesPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<AdditionalCharge>>("AdditionalCharges", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty TablesPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<Table>>("Tables", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty ProductBuyingPricesPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<ProductBuyingPrice>>("ProductBuyingPrices", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty StockOpnamesPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<StockOpname>>("StockOpnames", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty StockOpnameGroupsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<StockOpnameGroup>>("StockOpnameGroups", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty SerialNumbersPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<SerialNumber>>("SerialNumbers", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty PromoImagesPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<PromoImage>>("PromoImages", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty PriceBooksPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<PriceBook>>("PriceBooks", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty OutletOutletGroupsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<OutletOutletGroup>>("OutletOutletGroups", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty AccountingSyncFiltersPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<AccountingSyncFilter>>("AccountingSyncFilters", false, "", (QueryDirection)(default(QueryDirection))));

		public static EntityProperty OutletDataPropertyMetadata = EntityMetadata.Register(
				new NavigationScalarEntityProperty<Outlet, OutletDatas>("OutletData", false, "", (QueryDirection)(QueryDirection.Forward)));

		/// <summary>
		/// Last registration; a new relation needs a field like this, an accessor in
		/// Outlet.Properties.cs and, for lists, a line in Initialize.
		/// </summary>
		public static EntityProperty CollectionManualSortsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<Outlet, RelatedList<CollectionManualSort>>("CollectionManualSorts", false, "", (QueryDirection)(default(QueryDirection))));

		/// <summary>
		/// IgnoreDataMember keeps this derived object out of data-contract serialization; only the
		/// Properties string carries the data.
		/// </summary>
		[IgnoreDataMember]
		public OutletPropertiesModel PropertiesModel
		{
			get
			{
				// The first read after construction or after the cache was cleared builds the
				// model; later reads return the cached object.
				if (this._propertiesModel == null)
				{
					string value = this.Properties;
					// Null or empty text skips parsing entirely, e.g. Properties = "" yields a
					// new, empty model from the fallback below.
					if (!string.IsNullOrEmpty(value))
					{
						// Malformed JSON such as "abc" makes DeserializeObject throw; the empty
						// catch swallows it, so bad text does not surface as an exception here and
						// the fallback below takes over.
						try
						{
							this._propertiesModel =
								SimpleJson.DeserializeObject<OutletPropertiesModel>(value);
						}
						catch
						{
						}
					}
					// Reached when the text was empty, parsing failed or it produced null. The
					// fresh model is cached but not written to Properties, so the stored text
					// stays unchanged until the setter runs.
					if (this._propertiesModel == null)
					{
						this._propertiesModel = new OutletPropertiesModel();
					}
				}

				return this._propertiesModel;
			}
			// Only when value differs from the cached model, using !=, is it cached and Properties
			// rewritten. Edits made on the object returned by the getter are not copied into
			// Properties by the getter itself.
			set
			{
				if (this._propertiesModel != value)
				{
					this._propertiesModel = value;
					// Assigning null sets Properties to null, so the next read after a cache clear
					// falls back to a new empty model. If SetValue reports this change to
					// OnPropertyChanged, the cache just set is cleared and the next read reparses
					// the JSON written here.
					this.Properties = this._propertiesModel == null ? null :
						SimpleJson.SerializeObject(this._propertiesModel);
				}
			}
		}

		/// <summary>
		/// Cache for PropertiesModel; null means not yet parsed or invalidated.
		/// </summary>
		private OutletPropertiesModel _propertiesModel;

		/// <summary>
		/// Clears the cache when the change reported is for Properties, whether the string is
		/// loaded or replaced, so PropertiesModel does not return an object built from older text.
		/// Other property names pass straight to the base.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			if (propertyName == "Properties")
				this._propertiesModel = null;
			// The base call comes after clearing, so anything it notifies that reads
			// PropertiesModel gets a model parsed from the new text.
			base.OnPropertyChanged(propertyName);
		}
	}
}
