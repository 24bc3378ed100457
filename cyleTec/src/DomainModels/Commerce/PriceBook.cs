/*
 * Holds one price book entity and applies its price rules to an order's lines. Each column is
 * registered once in static metadata and read or written through GetValue and SetValue, while the
 * JSON in Properties is parsed on demand into PropertiesModel, which is cached until Properties
 * changes. ApplyPriceBook first checks dates, Mode, VisiblePos and the order's customer through
 * IsValidCustomer, then runs one of two pricing paths. The "simple" path applies one adjustment to
 * every eligible line, and the "advance" path picks a per-product PriceBookProduct rule for each
 * line. Both paths record the old and new base price on each changed line's
 * MetaFieldsModel.PriceBook before overwriting BasePrice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using static Intersoft.Fensalix.SimpleJson;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.Validation;
using Intersoft.Fensalix.Services.Barcode;
using cyleTec.ViewModels;
using System.ComponentModel;
using System.Runtime.Serialization;
using Container = Intersoft.AppFramework.Container;

namespace cyleTec.DomainModels.Commerce
{
    public partial class PriceBook : EntityBase
    {
        /// <summary>
        /// Gets the PropertiesModel property of a PriceBook object.
        /// </summary>
        [IgnoreDataMember]
        public PriceBookPropertiesModel PropertiesModel
        {
            get
            {
                // The parsed model is cached in _propertiesModel, so the JSON is deserialized at
                // most once until OnPropertyChanged clears the cache.
                if (_propertiesModel == null)
                {
                    if (!String.IsNullOrEmpty(Properties))
                    {
                        // Malformed JSON is swallowed here, so a bad Properties string reads as a
                        // default model rather than throwing.
                        try
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<PriceBookPropertiesModel>(Properties);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    // Reached when Properties is null, empty or failed to parse, so callers never
                    // get null from this getter.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new PriceBookPropertiesModel();
                    }
                }
                return _propertiesModel;
            }
            // Only assigning a new model writes JSON back to Properties; changing fields on the
            // returned object in place leaves the Properties string unchanged.
            set
            {
                if (_propertiesModel != value)
                {
                    _propertiesModel = value;
                    // Assigning null clears Properties, and the next read of the getter then
                    // yields a fresh default model.
                    Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// Keeps the cached model in step with the raw JSON: any change notification for Properties
        /// drops the cache so the next PropertiesModel read parses the new string.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "Properties":
                    _propertiesModel = null;
                    break;
            }
        }

        public PriceBook()
        {
        }

        #region Entity Members
        /// <summary>
        /// Cache behind PropertiesModel; null means the JSON has not been parsed yet or was
        /// invalidated.
        /// </summary>
        private PriceBookPropertiesModel _propertiesModel;

        /// <summary>
        /// Each static field registers one column or relation with EntityMetadata, and the matching
        /// instance property reads and writes its value through that handle.
        /// </summary>
        public static EntityProperty PriceBookIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, Guid>("PriceBookId", false, true, false, "", "", null, true, false, false));

        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, Guid?>("OutletId", true, false, false, "Outlet", "", null, true, false, false));

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, String>("Name", false, false, false, "", "", null, true, false, false));

        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, String>("Type", false, false, false, "", "", null, true, false, false));

        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, String>("Properties", false, false, false, "", "", null, true, false, false));

        public static EntityProperty StartDatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, DateTime?>("StartDate", true, false, false, "", "", null, true, false, false));

        public static EntityProperty EndDatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, DateTime?>("EndDate", true, false, false, "", "", null, true, false, false));

        public static EntityProperty PolicyPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, String>("Policy", true, false, false, "", "", null, true, false, false));

        public static EntityProperty PriorityPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, Int32>("Priority", false, false, false, "", "", null, true, false, false));

        public static EntityProperty VisibleOnlinePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, Boolean>("VisibleOnline", false, false, false, "", "", null, true, false, false));

        public static EntityProperty VisiblePosPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, Boolean>("VisiblePos", false, false, false, "", "", null, true, false, false));

        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, String>("CreatedBy", false, false, false, "", "", null, true, false, false));

        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));

        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));

        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, Boolean>("IsActive", false, false, false, "", "", null, true, false, false));

        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));

        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));

        public static EntityProperty ModePropertyMetadata = EntityMetadata.Register(
                new DataEntityProperty<PriceBook, String>("Mode", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The two list relations are created per instance in Initialize, while Outlet is a scalar
        /// relation keyed by OutletId.
        /// </summary>
        public static EntityProperty CustomerPriceBooksPropertyMetadata = EntityMetadata.Register(
                new NavigationListEntityProperty<PriceBook, RelatedList<CustomerPriceBook>>("CustomerPriceBooks", false, "", QueryDirection.Default));

        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(
                new NavigationScalarEntityProperty<PriceBook, Outlet>("Outlet", false, "", QueryDirection.Reverse));

        public static EntityProperty PriceBookProductsPropertyMetadata = EntityMetadata.Register(
                new NavigationListEntityProperty<PriceBook, RelatedList<PriceBookProduct>>("PriceBookProducts", false, "", QueryDirection.Default));


        /// <summary>
        /// Gives each new entity its own RelatedList instances bound to this object, so
        /// CustomerPriceBooks and PriceBookProducts are empty lists rather than null.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            CustomerPriceBooks = new RelatedList<CustomerPriceBook>(this, CustomerPriceBooksPropertyMetadata);
            PriceBookProducts = new RelatedList<PriceBookProduct>(this, PriceBookProductsPropertyMetadata);
        }

        /// <summary>
        /// Runs once per type, before first use, so relation setup and the sync and logical-delete
        /// registrations exist before any PriceBook is handled.
        /// </summary>
        static PriceBook()
        {
            _Initialize();
        }

        internal new static void _Initialize()
        {
            EntityRelations.Initialize();

            // Marks SyncTime as the column the data layer uses for synchronization and IsDeleted
            // as the flag for logical deletion.
            EntityMetadata.RegisterSynchronizationProperty(typeof(PriceBook), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(PriceBook), "IsDeleted");
        }

        [PrimaryKey]
        public Guid PriceBookId
        {
            get { return (Guid)GetValue(PriceBookIdPropertyMetadata); }
            set { SetValue(PriceBookIdPropertyMetadata, value); }
        }

        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_PriceBooks_Outlets")]
        public Guid? OutletId
        {
            get { return (Guid?)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String Name
        {
            get { return (String)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        [MaxLength(20)]
        public String Type
        {
            get { return (String)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        public String Properties
        {
            get { return (String)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        public DateTime? StartDate
        {
            get { return (DateTime?)GetValue(StartDatePropertyMetadata); }
            set { SetValue(StartDatePropertyMetadata, value); }
        }

        public DateTime? EndDate
        {
            get { return (DateTime?)GetValue(EndDatePropertyMetadata); }
            set { SetValue(EndDatePropertyMetadata, value); }
        }

        public String Policy
        {
            get { return (String)GetValue(PolicyPropertyMetadata); }
            set { SetValue(PolicyPropertyMetadata, value); }
        }

        public Int32 Priority
        {
            get { return (Int32)GetValue(PriorityPropertyMetadata); }
            set { SetValue(PriorityPropertyMetadata, value); }
        }

        public Boolean VisibleOnline
        {
            get { return (Boolean)GetValue(VisibleOnlinePropertyMetadata); }
            set { SetValue(VisibleOnlinePropertyMetadata, value); }
        }

        public Boolean VisiblePos
        {
            get { return (Boolean)GetValue(VisiblePosPropertyMetadata); }
            set { SetValue(VisiblePosPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String CreatedBy
        {
            get { return (String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public String ModifiedBy
        {
            get { return (String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        public Boolean IsActive
        {
            get { return (Boolean)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }

        public Boolean IsDeleted
        {
            get { return (Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        [MaxLength(8)]
        public Byte[] Timestamp
        {
            get { return (Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        [MaxLength(35)]
        public String Mode
        {
            get { return (String)GetValue(ModePropertyMetadata); }
            set { SetValue(ModePropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<CustomerPriceBook> CustomerPriceBooks
        {
            get { return (RelatedList<CustomerPriceBook>)GetValue(CustomerPriceBooksPropertyMetadata); }
            set { SetValue(CustomerPriceBooksPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Scalar)]
        public Outlet Outlet
        {
            get { return (Outlet)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<PriceBookProduct> PriceBookProducts
        {
            get { return (RelatedList<PriceBookProduct>)GetValue(PriceBookProductsPropertyMetadata); }
            set { SetValue(PriceBookProductsPropertyMetadata, value); }
        }
        #endregion
        /// <summary>
        /// Resolved from the container on every access; no reference is kept on the entity.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        /// <summary>
        /// Applies this book to the given lines, or to all of order.OrderDetails when orderDetails
        /// is null, by changing each matching line's BasePrice. It returns silently whenever a
        /// condition fails.
        /// </summary>
        public async Task ApplyPriceBook(Order order,
                                         string channel,
                                         List<OrderDetail> orderDetails = null)
        {
            // A DateTime.MinValue start or end date counts as unset, like null. Dates are compared
            // with UtcNow, the book needs a non-empty Mode and VisiblePos, and the customer check
            // is awaited last, so it runs only if the cheaper tests pass.
            if (string.IsNullOrEmpty(this.Mode) ||
                this.StartDate != null && this.StartDate != DateTime.MinValue && this.StartDate > DateTime.UtcNow ||
                this.EndDate != null && this.EndDate != DateTime.MinValue && this.EndDate < DateTime.UtcNow ||
                !this.VisiblePos ||
                !(await this.IsValidCustomer(order,
                                             this)))
                return;
            // Mode "ordertype" reuses the simple path when its AdjustmentType is empty or
            // "simple", and the advance path below when it is "advance", so at most one path runs
            // per call.
            if (this.Mode == "simple" ||
                (this.Mode == "ordertype" && (string.IsNullOrEmpty(this.PropertiesModel.AdjustmentType) || this.PropertiesModel.AdjustmentType == "simple")))
            {
                /*change the lastestbase price*/
                if (this.Mode == "ordertype" && !this.IsValidOnOrderType(this,
                                                                        order))
                    return;
                Collection collection = null;
                var isCollection = false;
                // For collection books, isCollection is set even when the collection id is absent
                // from the dictionary; collection then stays null and every line is skipped below.
                if (this.Type == "collection" && this.PropertiesModel.RequiredCollection != null)
                {
                    var appViewModel = Container.Current.Resolve<AppViewModel>();
                    if (appViewModel.CollectionManager.CollectionDictionary.ContainsKey(this.PropertiesModel.RequiredCollection.Value)) collection = appViewModel.CollectionManager.CollectionDictionary[this.PropertiesModel.RequiredCollection.Value];
                    isCollection = true;
                }
                var productRepository = Container.Current.Resolve<IProductRepository>();
                if (productRepository == null) return;
                var eligibleOrderDetails = new List<OrderDetail>();
                // Iterates over a snapshot list of the order's lines, so the loop works on a fixed
                // copy of the collection.
                foreach (var orderDetail in orderDetails ?? order.OrderDetails.ToList())
                {
                    // Child lines qualify only for modifier books. A line that already carries a
                    // PriceBook record from any book is skipped, so the first book to claim a line
                    // on this path keeps it.
                    if ((this.Type == "modifier" || orderDetail.ParentOrderDetailId == null) &&
                        this.PropertiesModel.IsValid(orderDetail,
                                                    channel) &&
                        orderDetail.MetaFieldsModel.PriceBook == null)
                    {
                        if (isCollection)
                        {
                            var isInCollection = false;
                            var product = orderDetail.Product;
                            if (product != null && collection != null)
                            {
                                isInCollection = this.AppViewModel.CollectionManager.IsProductInCollection(collection,
                                                                                                        product);
                            }
                            if (!isInCollection) continue;
                        }
                        else
                        {
                            // For category books, a line whose Product is not loaded still passes
                            // if it has a ProductId; only a loaded product of another type is
                            // rejected.
                            if (this.Type == "category" && this.PropertiesModel.RequiredProductType != null)
                            {
                                if (orderDetail.ProductId == null)
                                    continue;
                                if (orderDetail.Product != null &&
                                    orderDetail.Product.ProductTypeId != this.PropertiesModel.RequiredProductType)
                                    continue;
                            }
                            else
                            {
                                // Other types need a loaded product. A product or modifier book
                                // with no required product or required modifiers accepts every
                                // such line, and any other Type value also accepts them.
                                if (orderDetail.ProductId == null ||
                                    orderDetail.Product == null)
                                    continue;
                                if (this.Type == "product")
                                {
                                    if (this.PropertiesModel.RequiredProduct != null &&
                                        this.PropertiesModel.RequiredProduct.Value != orderDetail.ProductId)
                                        continue;
                                }
                                if (this.Type == "modifier")
                                {
                                    if (orderDetail.ProductModifierId == null)
                                        continue;
                                    // An empty or null RequiredModifierIds list means any modifier
                                    // line qualifies.
                                    if (this.PropertiesModel.RequiredModifierIds != null &&
                                        this.PropertiesModel.RequiredModifierIds.Any() &&
                                        !this.PropertiesModel.RequiredModifierIds.Contains(orderDetail.ProductModifierId.Value))
                                        continue;
                                }
                            }
                        }
                        eligibleOrderDetails.Add(orderDetail);
                    }
                }
                if (!eligibleOrderDetails.Any()) return;
                // The quantity bounds apply to the summed quantity of all eligible lines, not to
                // each line. For example, with MinQty 5, lines of 2 and 3 give 5 and both are
                // repriced, while MinQty 6 leaves both unchanged.
                var totalEligibleQty = eligibleOrderDetails.Sum(x => x.Quantity);
                var minQty = this.PropertiesModel.MinQty;
                var maxQty = this.PropertiesModel.MaxQty;
                if (minQty != null && totalEligibleQty < minQty || maxQty != null && totalEligibleQty > maxQty)
                {
                    return;
                }
                foreach (var orderDetail in eligibleOrderDetails)
                {
                    if (orderDetail.MetaFieldsModel.PriceBook == null)
                    {
                        var originalBasePrice = orderDetail.BasePrice;
                        decimal? changeBasePriceTo;
                        // For example, with a base price of 20: "amount" with Amount -3 gives 17,
                        // "percentage" with Amount -10 gives 20 × 0.9 = 18, and "specific_amount"
                        // with Amount 15 gives 15.
                        switch (this.PropertiesModel.AdjustOrderPriceBy)
                        {
                            case "amount":
                                changeBasePriceTo = originalBasePrice + this.PropertiesModel.Amount;
                                break;
                            case "percentage":
                                changeBasePriceTo = originalBasePrice * (decimal.One + this.PropertiesModel.Amount / 100);
                                break;
                            case "specific_amount":
                                changeBasePriceTo = this.PropertiesModel.Amount;
                                break;
                            // An unknown adjustment keeps the price but still stamps the line
                            // below, which stops other simple-path books from claiming it.
                            default:
                                changeBasePriceTo = originalBasePrice;
                                break;
                        }
                        // Records the book and the pre-change price, so a later advance-path run
                        // can restore OriginalBasePrice before repricing.
                        orderDetail.MetaFieldsModel.PriceBook = new PriceBookOrderDetailModel() {
                            PriceBookId = this.PriceBookId,
                            OriginalBasePrice = originalBasePrice,
                            BasePriceChangedTo = changeBasePriceTo
                        };
                        orderDetail.BasePrice = changeBasePriceTo;
                    }
                }
            }
            // The advance path prices each line by its own quantity against this book's
            // PriceBookProducts, instead of applying one adjustment to all lines.
            if (this.Mode == "advance" ||
                this.Mode == "ordertype" && this.PropertiesModel.AdjustmentType == "advance")
            {
                if (this.Mode == "ordertype" && !this.IsValidOnOrderType(this,
                                                                        order))
                    return;
                var eligibleOrderDetails = new List<OrderDetail>();
                foreach (var orderDetail in orderDetails ?? order.OrderDetails.ToList())
                {
                    // A line qualifies only if it has a ProductId, passes PropertiesModel.IsValid
                    // for the channel, and at least one active, undeleted PriceBookProduct exists
                    // for that product. Unlike the simple path, lines already priced by a book are
                    // not skipped.
                    if ((this.Type == "modifier" || orderDetail.ParentOrderDetailId == null) &&
                        orderDetail.ProductId != null &&
                        this.PropertiesModel.IsValid(orderDetail,
                                                    channel) &&
                        this.PriceBookProducts.Where(x => x.ProductId == orderDetail.ProductId &&
                                                        x.IsActive &&
                                                        !x.IsDeleted).Any())
                        eligibleOrderDetails.Add(orderDetail);
                }
                if (!eligibleOrderDetails.Any()) return;
                foreach (var validOrderDetail in eligibleOrderDetails)
                {
                    // Restores the price recorded by an earlier book, so this adjustment starts
                    // from the original base price and does not compound. If no rule fits below,
                    // the line keeps this restored price and its earlier record.
                    if (validOrderDetail.MetaFieldsModel.PriceBook != null)
                    {
                        validOrderDetail.BasePrice = validOrderDetail.MetaFieldsModel.PriceBook.OriginalBasePrice;
                    }
                    // Rules with higher MinQty come first, then the most recently modified. A null
                    // MinQty sorts below any value under the default nullable ordering, so
                    // open-ended rules are tried last.
                    var rules = this.PriceBookProducts
                                .Where(x => x.ProductId == validOrderDetail.ProductId &&
                                            x.IsActive &&
                                            !x.IsDeleted)
                                .OrderByDescending(x => x.PropertiesModel.MinQty)
                                .ThenByDescending(x => x.ModifiedDate)
                                .ToList();
                    if (rules != null && rules.Any())
                    {
                        PriceBookProduct targetRule = null;
                        // The first rule whose bounds contain the line's own quantity wins. For
                        // example, with rules of MinQty 10, 5 and none, a quantity of 7 skips the
                        // 10 rule and takes the 5 rule.
                        foreach (var rule in rules)
                        {
                            var priceBookProductPropertiesModel = rule.PropertiesModel;
                            var minQty = priceBookProductPropertiesModel.MinQty;
                            var maxQty = priceBookProductPropertiesModel.MaxQty;
                            if (minQty != null && validOrderDetail.Quantity < minQty)
                                continue;
                            if (maxQty != null && validOrderDetail.Quantity > maxQty)
                                continue;
                            targetRule = rule;
                            break;
                        }
                        if (targetRule != null)
                        {
                            var changeBasePriceTo = validOrderDetail.BasePrice;
                            // Same arithmetic as the simple path, but keyed on the rule's
                            // AdjustmentType, and an unknown value leaves the price unchanged
                            // while still recording it.
                            switch (targetRule.PropertiesModel.AdjustmentType)
                            {
                                case "amount":
                                    changeBasePriceTo = changeBasePriceTo + targetRule.PropertiesModel.Amount;
                                    break;
                                case "percentage":
                                    changeBasePriceTo = changeBasePriceTo * (decimal.One + targetRule.PropertiesModel.Amount / 100);
                                    break;
                                case "specific_amount":
                                    changeBasePriceTo = targetRule.PropertiesModel.Amount;
                                    break;
                                default:
                                    break;
                            }
                            // OriginalBasePrice here is the price after the restore above, so it
                            // holds the unadjusted price even when another book had priced the
                            // line.
                            validOrderDetail.MetaFieldsModel.PriceBook = new PriceBookOrderDetailModel() {
                                PriceBookId = this.PriceBookId,
                                OriginalBasePrice = validOrderDetail.BasePrice,
                                BasePriceChangedTo = changeBasePriceTo
                            };
                            validOrderDetail.BasePrice = changeBasePriceTo;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Returns true when ApplicableTo is null, "everyone" or any value other than the two
        /// handled here. Otherwise the order must have a CustomerId and must match the book's
        /// customer links.
        /// </summary>
        public virtual async Task<bool> IsValidCustomer(Order order, PriceBook priceBook)
        {
            if (priceBook.PropertiesModel.ApplicableTo != null &&
                priceBook.PropertiesModel.ApplicableTo != "everyone")
            {
                if (!order.CustomerId.HasValue)
                {
                    return false;
                }
                if (priceBook.PropertiesModel.ApplicableTo == "customers")
                {
                    // Only non-deleted links count, and one link whose CustomerId equals the
                    // order's customer is enough.
                    if (!priceBook.CustomerPriceBooks.Any(o => o.IsDeleted == false && o.CustomerId == order.CustomerId))
                        return false;
                }
                else if (priceBook.PropertiesModel.ApplicableTo == "customer_groups")
                {
                    // Goes through each link that has a CustomerGroup and returns true as soon as
                    // one group accepts. If the list is empty or no group matches, the result is
                    // false.
                    foreach (var customerGroupPriceBook in priceBook.CustomerPriceBooks)
                    {
                        var customerGroup = customerGroupPriceBook.CustomerGroup;
                        if (customerGroup != null)
                        {
                            var customerGroupFilter = customerGroup.Filter;
                            // The membership test receives only the group's filter; it resolves
                            // the customer through OrderViewModel, not through this order.
                            if (await OrderViewModel.IsCustomerInCustomerGroup(customerGroupFilter))
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads OnOrderTypes from this instance's PropertiesModel. A null list allows every order,
        /// while an empty list rejects every order, because no entry can match.
        /// </summary>
        public virtual bool IsValidOnOrderType(PriceBook priceBook, Order order)
        {
            var onOrderTypes = this.PropertiesModel.OnOrderTypes;
            // Matches each entry's OrderTypeId against order.MetaFieldsModel.Status, so that
            // status field holds the order type being compared.
            if (onOrderTypes != null && !onOrderTypes.Where(x => x.OrderTypeId == order.MetaFieldsModel.Status).Any())
                return false;
            return true;
        }
    }
}
