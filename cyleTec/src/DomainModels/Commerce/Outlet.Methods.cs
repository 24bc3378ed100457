/*
 * Sets up Outlet's type-wide registration and its per-instance relation lists. The static
 * constructor runs once per type, before first use, and calls _Initialize. _Initialize initializes
 * entity relations, then marks SyncTime as the synchronization property and IsDeleted as the
 * logical-delete property. Each instance, through the Initialize override, gives every list
 * navigation property a fresh RelatedList bound to this outlet and to the metadata field declared
 * for it in Outlet.cs.
 */
using System.Collections.ObjectModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;

namespace cyleTec.DomainModels.Commerce
{
	public partial class Outlet
	{
		/// <summary>
		/// C# runs every static field initializer of the partial class, including the metadata
		/// registrations in Outlet.cs, before this body, so _Initialize runs after those fields are
		/// registered.
		/// </summary>
		static Outlet()
		{
			_Initialize();
		}

		/// <summary>
		/// Being internal, it can also be called from other code in the assembly, not only from the
		/// static constructor. The strings "SyncTime" and "IsDeleted" are the same names the
		/// metadata fields in Outlet.cs register, so renaming one side means renaming the other.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
			EntityMetadata.RegisterSynchronizationProperty(typeof(Outlet), "SyncTime");
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(Outlet), "IsDeleted");
		}

		protected override void Initialize()
		{
			// Base initialization runs first; only then are the lists created, each with this
			// entity as owner and its own metadata field.
			base.Initialize();
			this.Collections = new RelatedList<Collection>(this, CollectionsPropertyMetadata);
			this.Discounts = new RelatedList<Discount>(this, DiscountsPropertyMetadata);
			this.ModifierGroups = new RelatedList<ModifierGroup>(this, ModifierGroupsPropertyMetadata);
			this.Orders = new RelatedList<Order>(this, OrdersPropertyMetadata);
			this.ProductHeaders = new RelatedList<ProductHeader>(this, ProductHeadersPropertyMetadata);
			this.ProductInventories = new RelatedList<ProductInventory>(this, ProductInventoriesPropertyMetadata);
			this.ProductTaxes = new RelatedList<ProductTax>(this, ProductTaxesPropertyMetadata);
			this.Promotions = new RelatedList<Promotion>(this, PromotionsPropertyMetadata);
			this.Refunds = new RelatedList<Refund>(this, RefundsPropertyMetadata);
			this.Registers = new RelatedList<Register>(this, RegistersPropertyMetadata);
			this.Transactions = new RelatedList<Transaction>(this, TransactionsPropertyMetadata);
			this.Transfers = new RelatedList<Transfer>(this, TransfersPropertyMetadata);
			// Transfers and Transfers1 both hold Transfer entities but are built from separate
			// metadata fields, so they are two distinct relations, each with its own list.
			this.Transfers1 = new RelatedList<Transfer>(this, Transfers1PropertyMetadata);
			this.Users = new RelatedList<User>(this, UsersPropertyMetadata);
			this.NotificationSettings = new RelatedList<NotificationSetting>(this, NotificationSettingsPropertyMetadata);
			this.AdditionalCharges = new RelatedList<AdditionalCharge>(this, AdditionalChargesPropertyMetadata);
			this.Tables = new RelatedList<Table>(this, TablesPropertyMetadata);
			this.ProductBuyingPrices = new RelatedList<ProductBuyingPrice>(this, ProductBuyingPricesPropertyMetadata);
			this.StockOpnames = new RelatedList<StockOpname>(this, StockOpnamesPropertyMetadata);
			this.StockOpnameGroups = new RelatedList<StockOpnameGroup>(this, StockOpnameGroupsPropertyMetadata);
			this.SerialNumbers = new RelatedList<SerialNumber>(this, SerialNumbersPropertyMetadata);
			this.PromoImages = new RelatedList<PromoImage>(this, PromoImagesPropertyMetadata);
			this.PriceBooks = new RelatedList<PriceBook>(this, PriceBooksPropertyMetadata);
			this.OutletOutletGroups = new RelatedList<OutletOutletGroup>(this, OutletOutletGroupsPropertyMetadata);
			this.AccountingSyncFilters = new RelatedList<AccountingSyncFilter>(this, AccountingSyncFiltersPropertyMetadata);
			// A list navigation property added in Outlet.Properties.cs also needs a line here, or
			// its getter has no list created for it by this method.
			this.CollectionManualSorts = new RelatedList<CollectionManualSort>(this, CollectionManualSortsPropertyMetadata);
		}
	}
}
