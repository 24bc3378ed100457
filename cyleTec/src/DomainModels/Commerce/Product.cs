/*
 * Holds a product record for the commerce domain model, with each scalar and navigation property
 * stored through GetValue and SetValue under a static EntityProperty field. The static constructor
 * registers those fields once, before any instance exists, and Initialize then binds an empty
 * RelatedList to each collection. Computed members marked IgnoreDataMember sit on top of that data
 * and handle display flags, pricing and stock state. Prices come from the JSON Properties text,
 * which is parsed lazily into a cached ProductPropertyModel; a Properties change notification
 * discards that cache. Stock checks branch on the Type string and read inventory for the outlet id
 * held in the resolved CommerceAppSettings, recursing into bundled or variant products.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.ComponentModel;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Containers;
using Container = Intersoft.AppFramework.Container;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Product Entity
    /// </summary>
    public class Product : EntityBase
    {
        /// <summary>
        /// Cache for the parsed Properties JSON. It is filled on the first PropertiesModel read,
        /// replaced by the PropertiesModel setter and cleared by OnPropertyChanged when Properties
        /// changes. Go through PropertiesModel rather than this field, because the field is null
        /// until that first read.
        /// </summary>
        ProductPropertyModel _propertiesModel;

        //Custom code begin
        [IgnoreDataMember]
        public decimal OutletPrice
        {
            // Returns the outlet-specific price when multi-outlet mode is on, and the base Price
            // otherwise. Example: with MultiOutletEnable true and a price entry of type outlet
            // whose Id equals the configured OutletId and whose Amount is 12.50, the result is
            // 12.50. The same entry with a null Amount, or no matching entry, gives Price through
            // GetPrice.
            get
            {
                // Any exception in this block is swallowed and the getter falls through to the
                // base Price. That covers a failure to resolve either service, a null or non-GUID
                // OutletId passed to Guid.Parse, and anything thrown by the price lookup. A bad
                // setting therefore shows up as base pricing, not as an error.
                try
                {
                    // Resolved on every read and not kept on the entity. The OutletId string it
                    // carries is the same one the stock checks pass to GetInventory.
                    CommerceAppSettings existingAppSettings = Container.Current.Resolve<CommerceAppSettings>();
                    cyleTec.Services.AppEcosystemListing existingAppEco = Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>();
                    // The PropertiesModel getter never returns null, so that part of the test
                    // always holds. The Prices null check is the one that can stop the outlet
                    // lookup.
                    if (existingAppEco.MultiOutletEnable && this.PropertiesModel != null && this.PropertiesModel.Prices != null)
                    {
                        // GetPrice looks for an entry of type outlet whose Id equals the parsed
                        // OutletId, and falls back to Price itself when none is found.
                        return GetPrice("outlet", Guid.Parse(existingAppSettings.OutletId));
                    }
                }
                catch { }

                // Reached when multi-outlet mode is off, when Prices is null, or when anything in
                // the try block threw.
                return Price;
            }
        }

        [IgnoreDataMember]
        public bool SkuVisible
        {
            get
            {
                // Any non-empty SKU gives true, including one made only of spaces. Null and the
                // empty string both give false.
                if (string.IsNullOrEmpty(SKU))
                    return false;
                else
                    return true;
            }
        }

        [IgnoreDataMember]
        public bool ProductWithoutImageVisible
        {
            get
            {
                // Depends only on DefaultImage. A product that has images, but none flagged
                // IsDefault, still counts as having no image, and so does one whose default image
                // has an empty ResolvedUrl.
                if (string.IsNullOrEmpty(this.DefaultImage))
                    return true;
                else
                    return false;
            }
        }

        [IgnoreDataMember]
        public bool ProductWithImageVisible
        {
            get
            {
                // Defined as the negation of ProductWithoutImageVisible, so the two flags can
                // never be true together or false together.
                return !ProductWithoutImageVisible;
            }
        }

        [IgnoreDataMember]
        public string DefaultDetailImage
        {
            // Uses the same lookup as DefaultImage. When no image is flagged default, it returns a
            // placeholder file name instead of null.
            get
            {
                // The null and count checks send a product whose ProductImages list is missing or
                // empty straight to the fallback.
                if (this.ProductImages != null && this.ProductImages.Count > 0)
                {
                    foreach (var i in this.ProductImages)
                    {
                        // The first image in list order that is flagged IsDefault wins, and any
                        // later default images are ignored.
                        if (i.IsDefault)
                            return i.ResolvedUrl;
                    }
                }

                // This is a plain file name, not a resolved URL like the image results above.
                return "item_placeholder.png";
            }
        }

        [IgnoreDataMember]
        public string DefaultImage
        {
            get
            {
                if (this.ProductImages != null && this.ProductImages.Count > 0)
                {
                    foreach (var i in this.ProductImages)
                    {
                        // The first IsDefault entry in list order is returned, exactly as in
                        // DefaultDetailImage, so the two properties can differ only in their
                        // fallback.
                        if (i.IsDefault)
                            return i.ResolvedUrl;
                    }
                }

                // ProductWithoutImageVisible tests for this null, or an empty string, to decide
                // that the product has no image.
                return null;
            }
        }

        [IgnoreDataMember]
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                // Not cached on the entity: each access calls Resolve again. IsProductOutOfStock
                // and IsLowStock read OutletId from it to choose the inventory row they check.
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        #region Product Inventory
       
        //kondisi ini dianggap out of stock
        //TrackInventory = "true" && UnitInStock <= 0 && AllowNegativeStock = "false" 
        public bool IsProductOutOfStock(int quantity, bool considerAllowNegative = false)
        {
            // Decides out-of-stock in one of three ways, chosen by Type. A composite with bundle
            // entries checks each component's stock. A default standard product with header
            // products is out only when none of its header's variants is in stock. Every other
            // product, including a composite with no bundle entries, checks its own inventory row
            // for the configured outlet. Both inventory paths ask whether one more unit beyond
            // quantity is available, and considerAllowNegative lets products flagged for negative
            // stock pass.
            if (this.Type == "composite" && this.ProductBundles != null && this.ProductBundles.Count > 0)
            {
                // A single component short of stock makes the whole composite out of stock.
                // Components that pass simply let the loop move on.
                foreach (var pb in this.ProductBundles)
                {
                    // Entries that point back at this product, or whose included product is not
                    // loaded, are skipped and cannot mark the composite out.
                    if (pb.IncludedProductId != this.ProductId && pb.IncludedProduct != null)
                    {
                        if (pb.IncludedProduct.TrackInventory.HasValue)
                        {
                            bool trackingInvenVisible = pb.IncludedProduct.TrackInventory.Value;
                            // A component is checked only when TrackInventory is explicitly true
                            // and it has at least one inventory row loaded. Untracked components,
                            // and components with no rows, never block the composite.
                            if(trackingInvenVisible && pb.IncludedProduct.ProductInventories != null && pb.IncludedProduct.ProductInventories.Count > 0)
                            {
                                // Reads the component's row for the outlet in this product's
                                // settings. A missing row leaves existingQty at 0, so any positive
                                // bundle quantity fails the test below.
                                var pi = pb.IncludedProduct.GetInventory(this.CommerceAppSettings.OutletId);
                                double existingQty = 0;
                                if (pi != null)
                                    existingQty = pi.UnitInStock;
                                // The component needs enough stock for quantity plus one more
                                // composite, times its units per composite. Example: quantity 0,
                                // bundle Quantity 2 and 1 unit in stock gives 2 > 1, so the
                                // product is out. Quantity 2, bundle Quantity 3 and 9 in stock
                                // gives 9 > 9, which is false, so it stays available.
                                if ((quantity + 1) * pb.Quantity > existingQty)
                                {
                                    // Without considerAllowNegative, any shortfall returns true at
                                    // once.
                                    if (considerAllowNegative)
                                    {
                                        // With considerAllowNegative, only a component whose
                                        // AllowNegativeStock is explicitly false stops the sale. A
                                        // value of true or null lets the loop continue to the next
                                        // component.
                                        if (pb.IncludedProduct.AllowNegativeStock.HasValue)
                                        {
                                            if (!pb.IncludedProduct.AllowNegativeStock.Value)
                                                return true;
                                        }
                                    }
                                    else
                                        return true;
                                }
                            }
                        }
                    }
                }


                // No component failed, which includes the case where every entry was skipped.
                return false;
            }
            else if (this.Type == "standard" && this.IsDefault && this.ProductHeader != null && this.ProductHeader.Products != null && this.ProductHeader.Products.Count > 0)
            {
                // For a default standard product the answer comes from the variants under its
                // header. The result starts as out of stock and becomes in stock at the first
                // variant that is not out. A header that lists no variant products at all
                // therefore yields true.
                bool outStock = true;
                // quantity and considerAllowNegative are not passed on. Each variant is tested
                // through IsOutOfStock, which means with quantity 0 and without the negative-stock
                // allowance.
                foreach (var p in this.ProductHeader.Products)
                {
                    // Only entries typed variant count. The standard product itself, if it is
                    // listed under the same header, is not entered again.
                    if (p.Type == "variant")
                    {
                        if (!p.IsOutOfStock)
                        {
                            outStock = false;
                            // One available variant is enough, so the scan stops early.
                            break;
                        }
                    }
                }
                return outStock;
            }
            else
            {
                // The row is fetched before the tracking check, so CommerceAppSettings is resolved
                // even for an untracked product whose answer is false anyway.
                ProductInventory pInv = this.GetInventory(this.CommerceAppSettings.OutletId);

                // A null or false TrackInventory skips everything below and reaches the final
                // false, so untracked products are never out of stock on this path.
                if (this.TrackInventory.HasValue)
                {
                    if (this.TrackInventory.Value)
                    {
                        if (this.TrackInventory.Value)
                        {
                            // Stock must exceed quantity for one more unit to be available.
                            // Example: quantity 0 with UnitInStock 0 is out, while UnitInStock 1
                            // is not. Quantity 3 with exactly 3 in stock is out.
                            if (pInv != null && pInv.UnitInStock <= quantity)
                            {
                                if (considerAllowNegative)
                                {
                                    // Here, only AllowNegativeStock set to true lets the sale
                                    // through when the allowance is considered. A null value
                                    // counts as not allowed on this branch.
                                    if (!this.AllowNegativeStock.HasValue || !this.AllowNegativeStock.Value)
                                        return true;
                                }
                                else
                                    return true;
                            }
                            else if (pInv == null)
                            {
                                // With no inventory row for the outlet, the result follows
                                // AllowNegativeStock alone, whatever considerAllowNegative says.
                                // Only an explicit true keeps the product sellable; false or null
                                // mark it out of stock.
                                if (this.AllowNegativeStock.HasValue)
                                {
                                    if (this.AllowNegativeStock.Value)
                                        return false;
                                    else
                                        return true;
                                }
                                else
                                    return true;
                            }
                        }
                    }
                }
            }
            // Reached by tracked products with enough stock, by untracked products, and by the
            // allowed-negative cases above.
            return false;
        }

        [IgnoreDataMemberAttribute]
        public bool IsOutOfStock
        {
            get
            {
                // Quantity 0 means at least one unit must be available. This is also the test the
                // default-standard branch applies to each of its variants.
                return IsProductOutOfStock(0);
            }
        }

        //menimbang AllowNegative
        [IgnoreDataMemberAttribute]
        public bool CantSellProduct
        {
            get
            {
                // The same test with considerAllowNegative set to true, so a product allowed to go
                // negative can still be sold at zero stock. Where there is no inventory row,
                // though, the result matches IsOutOfStock.
                return IsProductOutOfStock(0, true);
            }
        }

        [IgnoreDataMemberAttribute]
        public bool IsLowStock
        {
            get
            {
                // A composite is low when any loaded component other than itself is low. Skipping
                // a self-reference also keeps this recursive call from looping on the same
                // product. If no component is low, the composite falls through and is judged on
                // its own tracking and inventory row.
                if (this.Type == "composite")
                {
                    if (this.ProductBundles != null && this.ProductBundles.Count > 0)
                    {
                        foreach (var pb in this.ProductBundles)
                        {
                            if (pb.IncludedProductId != this.ProductId && pb.IncludedProduct != null && pb.IncludedProduct.IsLowStock)
                                return true;
                        }
                    }
                }
                // Untracked products, where TrackInventory is null or false, are never low.
                if (!this.TrackInventory.HasValue || !this.TrackInventory.Value)
                    return false;
                var pInv = this.GetInventory(this.CommerceAppSettings.OutletId);
                // Low means above zero and at or below AlertAtStock, inclusive. Example: with
                // AlertAtStock 5, stock of 1 through 5 gives true, while 0 gives false (that case
                // is out of stock, not low) and 6 gives false. A null AlertAtStock or a missing
                // row gives false.
                if (pInv != null && this.AlertAtStock != null && pInv.UnitInStock <= this.AlertAtStock && pInv.UnitInStock > 0)
                    return true;
                return false;
            }
        }

        [IgnoreDataMemberAttribute]
        public bool HaveChoice
        {
            get
            {
                // True in three cases: a comboset with bundle entries, a default standard product,
                // or any product with at least one active modifier group. The branches are tried
                // in that order, so a comboset without entries, or a non-default standard product,
                // still reaches the modifier check.
                bool footer = false;
                if (this.Type == "comboset" && this.ProductBundles != null && this.ProductBundles.Count > 0)
                {
                    footer = true;
                }
                else if (this.Type == "standard" && this.IsDefault)
                {
                    footer = true;
                }
                else if (this.ProductModifierGroups != null && this.ProductModifierGroups.Count > 0)
                {
                    // Only active groups count. A list that holds only inactive groups gives
                    // false.
                    if (this.ProductModifierGroups.Any(o => o.IsActive))
                    {
                        footer = true;
                    }
                }

                return footer;
            }
        }

        [IgnoreDataMemberAttribute]
        public string ProductNameWithVariant
        {
            get
            {
                // Builds the header's name followed by the variant values in brackets. Example:
                // header name Shirt with variant groups valued Red (Sequence 1) and L (Sequence 2)
                // gives "Shirt (Red/L)". A non-variant product, or one with no variant groups,
                // returns just the header name. A missing header leaves the name part empty.
                string pname = "";
                if (this.ProductHeader != null)
                {
                    pname = this.ProductHeader.Name;
                }

                string variants = "";
                if (this.Type == "variant" && this != null)
                {
                    if (this.ProductVariantGroups != null && this.ProductVariantGroups.Count > 0)
                    {
                        // This unsorted copy is kept as the fallback order.
                        var vs = this.ProductVariantGroups.ToList();
                        try
                        {
                            // Sorting by the linked ProductVariant's Sequence throws when any
                            // group has no ProductVariant loaded. The exception is swallowed, and
                            // the unsorted list from above is used instead.
                            vs = this.ProductVariantGroups.OrderBy(o => o.ProductVariant.Sequence).ToList();
                        }
                        catch { }
                        foreach (var item in vs)
                        {
                            // A null Value adds only the slash, which leaves an empty segment such
                            // as Red//L.
                            variants = variants + item.Value + "/";
                        }

                        // Drops the trailing slash. The count check above guarantees that at least
                        // one slash was appended, so Length - 1 is never negative.
                        variants = variants.Substring(0, variants.Length - 1);
                    }
                }

                // Empty when the product is not a variant or when its only value was empty, in
                // which case no brackets are added.
                if (!string.IsNullOrEmpty(variants))
                {
                    pname = pname + " (" + variants + ")";
                }

                return pname;
            }
        }
        #endregion

        /// <summary>
        /// Returns the Amount of the first entry in PropertiesModel.Prices whose Id equals id and
        /// whose Type equals type. It returns Price when Prices is null, when no entry matches, or
        /// when the matching entry's Amount is null. OutletPrice calls it with type outlet and the
        /// configured outlet GUID.
        /// </summary>
        public decimal GetPrice(string type, Guid? id = null)
        {
            // PropertiesModel itself is never null, because its getter builds an empty model, so
            // only Prices needs checking.
            if (this.PropertiesModel.Prices != null)
            {
                var outlet = this.PropertiesModel.Prices.FirstOrDefault(o => o.Id == id && o.Type == type);
                if (outlet != null)
                {
                    // An entry with no Amount behaves the same as having no entry at all.
                    if (outlet.Amount == null)
                        return this.Price;
                    else
                        return outlet.Amount.Value;
                }
            }
            return this.Price;
        }

        [IgnoreDataMember]
        public ProductPropertyModel PropertiesModel
        {
            // Parses Properties once and caches the result until Properties changes. Empty or null
            // text, malformed JSON (whose exception is swallowed) and a null parse result all
            // yield a new empty ProductPropertyModel, so callers never get null. Edits made to
            // such an empty model replace the stored text once the model is assigned back.
            get
            {
                if (_propertiesModel == null)
                {
                    string pu = this.Properties;

                    if (!string.IsNullOrEmpty(pu))
                    {
                        try
                        {
                            // A parse failure leaves the cache null here, so the check below
                            // supplies the empty model.
                            _propertiesModel = SimpleJson.DeserializeObject<ProductPropertyModel>(pu);
                        }
                        catch
                        {

                        }
                    }
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new ProductPropertyModel();
                    }
                }
                // Later reads return this same instance, so changes made to it stay in memory only
                // until it is assigned back through the setter.
                return _propertiesModel;
            }
            set
            {
                // Assigning the instance already cached serializes it again, so edits made to the
                // returned model reach Properties when it is assigned back.
                if (value != null || !object.ReferenceEquals(_propertiesModel, value))
                {
                    // The cache is set before Properties is written, so the serialization below
                    // reads the new instance.
                    _propertiesModel = value;
                    // Assigning null while a model is cached writes null to Properties. The getter
                    // then builds an empty model on its next read.
                    this.Properties = _propertiesModel == null ? null : SimpleJson.SerializeObject(_propertiesModel);
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification runs first. Only after it returns is the cache cleared for a
            // Properties change.
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Properties")
            {
                // Dropping the cache makes the next PropertiesModel read parse the new text.
                // Changes to any other property name leave the cache alone.
                _propertiesModel = null;
            }
        }
        //Custom code end

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Product"/> class.
        /// </summary>
        public Product()
            : base()
        {
        }

        /// <summary>
        /// Used to initialize collections and other complex objects, called from the base constructor.
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs first. After it, every collection navigation property gets
            // an empty RelatedList bound to this entity and to its own metadata field.
            base.Initialize();

            // The metadata fields passed here were assigned by the static constructor, which C#
            // runs before any instance constructor, so they are set by this point. A new product
            // therefore has empty lists, not null ones, when the null-and-count checks in the
            // computed members run.
            this.CollectionProducts = new RelatedList<CollectionProduct>(this, CollectionProductsPropertyMetadata);
            this.GiftCards = new RelatedList<GiftCard>(this, GiftCardsPropertyMetadata);
            this.ProductBundles = new RelatedList<ProductBundle>(this, ProductBundlesPropertyMetadata);
            // ProductBundles1 is a second list of the same element type under its own metadata.
            // The stock and choice logic above reads only ProductBundles.
            this.ProductBundles1 = new RelatedList<ProductBundle>(this, ProductBundles1PropertyMetadata);
            this.ProductImages = new RelatedList<ProductImage>(this, ProductImagesPropertyMetadata);
            this.ProductInventories = new RelatedList<ProductInventory>(this, ProductInventoriesPropertyMetadata);
            this.ProductInventory_Lists = new RelatedList<ProductInventory_List>(this, ProductInventory_ListsPropertyMetadata);
            this.ProductionInventory_Lists = new RelatedList<ProductionInventory_List>(this, ProductionInventory_ListsPropertyMetadata);
            this.ProductModifierGroups = new RelatedList<ProductModifierGroup>(this, ProductModifierGroupsPropertyMetadata);
            this.ProductTaxes = new RelatedList<ProductTax>(this, ProductTaxesPropertyMetadata);
            this.ProductVariantGroups = new RelatedList<ProductVariantGroup>(this, ProductVariantGroupsPropertyMetadata);
            this.TransferDetails = new RelatedList<TransferDetail>(this, TransferDetailsPropertyMetadata);
            this.TransferReceipts = new RelatedList<TransferReceipt>(this, TransferReceiptsPropertyMetadata);
            this.ProductAddOns = new RelatedList<ProductAddOn>(this, ProductAddOnsPropertyMetadata);
            this.ProductAddOns1 = new RelatedList<ProductAddOn>(this, ProductAddOns1PropertyMetadata);
            this.CollectionProductPositions = new RelatedList<CollectionProductPosition>(this, CollectionProductPositionsPropertyMetadata);
            this.OrderDetails = new RelatedList<OrderDetail>(this, OrderDetailsPropertyMetadata);
            this.ProductDescriptions = new RelatedList<ProductDescription>(this, ProductDescriptionsPropertyMetadata);
            this.CustomerWishlists = new RelatedList<CustomerWishlist>(this, CustomerWishlistsPropertyMetadata);
            this.Modifiers = new RelatedList<Modifier>(this, ModifiersPropertyMetadata);
            this.ProductBuyingPrices = new RelatedList<ProductBuyingPrice>(this, ProductBuyingPricesPropertyMetadata);
            this.StockOpnameItems = new RelatedList<StockOpnameItem>(this, StockOpnameItemsPropertyMetadata);
            this.SerialNumbers = new RelatedList<SerialNumber>(this, SerialNumbersPropertyMetadata);
            this.PriceBookProducts = new RelatedList<PriceBookProduct>(this, PriceBookProductsPropertyMetadata);
            // Products1 holds Product entities. It is the one-to-many side of the self-reference
            // whose many-to-one side is Product1, linked through MappingId.
            this.Products1 = new RelatedList<Product>(this, Products1PropertyMetadata);
            this.ProductMappings = new RelatedList<ProductMapping>(this, ProductMappingsPropertyMetadata);
            this.ProductionDetails = new RelatedList<ProductionDetail>(this, ProductionDetailsPropertyMetadata);
            this.CommissionItems = new RelatedList<CommissionItem>(this, CommissionItemsPropertyMetadata);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the ProductId.
        /// </summary>
        [PrimaryKey]
        public Guid ProductId
        {
            get
            {
                // Primary key. The composite stock and low-stock checks compare IncludedProductId
                // against it to skip self-references.
                return (Guid)GetValue(ProductIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductIdPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductHeaderId.
        /// </summary>
        [ForeignKey(typeof(ProductHeader), "ProductHeaderId", "ProductHeader", Name = "FK_Products_ProductHeaders")]
        public Guid ProductHeaderId
        {
            get
            {
                // Foreign key behind ProductHeader. That header's Products list feeds the
                // default-standard stock check, and its Name starts ProductNameWithVariant.
                return (Guid)GetValue(ProductHeaderIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductHeaderIdPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductTypeId.
        /// </summary>
        [ForeignKey(typeof(ProductType), "ProductTypeId", "ProductType", Name = "FK_Products_ProductTypes")]
        public Guid? ProductTypeId
        {
            get
            {
                return (Guid?)GetValue(ProductTypeIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductTypeIdPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the FulfillmentServiceId.
        /// </summary>
        [ForeignKey(typeof(FulfillmentService), "FulfillmentServiceId", "FulfillmentService", Name = "FK_Products_FulfillmentServices")]
        public Guid? FulfillmentServiceId
        {
            get
            {
                return (Guid?)GetValue(FulfillmentServiceIdPropertyMetadata);
            }
            set
            {
                SetValue(FulfillmentServiceIdPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Type.
        /// </summary>
        [MaxLength(50)]
        public string Type
        {
            get
            {
                // Free text of up to 50 characters, compared by exact value in the computed
                // members. The values composite, standard, variant and comboset select their
                // branches, and any other value takes the plain inventory path.
                return (string)GetValue(TypePropertyMetadata);
            }
            set
            {
                SetValue(TypePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the IsDefault.
        /// </summary>
        public bool IsDefault
        {
            get
            {
                // Only matters for standard products, where it routes the stock check to the
                // header's variants and makes HaveChoice true.
                return (bool)GetValue(IsDefaultPropertyMetadata);
            }
            set
            {
                SetValue(IsDefaultPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Handle.
        /// </summary>
        [MaxLength(255)]
        public string Handle
        {
            get
            {
                return (string)GetValue(HandlePropertyMetadata);
            }
            set
            {
                SetValue(HandlePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the BarCode.
        /// </summary>
        [MaxLength(255)]
        public string BarCode
        {
            get
            {
                return (string)GetValue(BarCodePropertyMetadata);
            }
            set
            {
                SetValue(BarCodePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the SKU.
        /// </summary>
        [MaxLength(255)]
        public string SKU
        {
            get
            {
                // A null or empty SKU makes SkuVisible false.
                return (string)GetValue(SKUPropertyMetadata);
            }
            set
            {
                SetValue(SKUPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the UnitMeasurement.
        /// </summary>
        [MaxLength(50)]
        public string UnitMeasurement
        {
            get
            {
                return (string)GetValue(UnitMeasurementPropertyMetadata);
            }
            set
            {
                SetValue(UnitMeasurementPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Price.
        /// </summary>
        public decimal Price
        {
            get
            {
                // Base price. OutletPrice and GetPrice return it whenever no usable outlet price
                // entry exists.
                return (decimal)GetValue(PricePropertyMetadata);
            }
            set
            {
                SetValue(PricePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Taxable.
        /// </summary>
        public bool Taxable
        {
            get
            {
                return (bool)GetValue(TaxablePropertyMetadata);
            }
            set
            {
                SetValue(TaxablePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Soldable.
        /// </summary>
        public bool? Soldable
        {
            get
            {
                return (bool?)GetValue(SoldablePropertyMetadata);
            }
            set
            {
                SetValue(SoldablePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the TrackInventory.
        /// </summary>
        public bool? TrackInventory
        {
            get
            {
                // Nullable: only an explicit true turns on stock checks. Null behaves like false
                // in both IsProductOutOfStock and IsLowStock, and in the composite branch for
                // components.
                return (bool?)GetValue(TrackInventoryPropertyMetadata);
            }
            set
            {
                SetValue(TrackInventoryPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the AllowNegativeStock.
        /// </summary>
        public bool? AllowNegativeStock
        {
            get
            {
                // Its null case is read differently by branch. With considerAllowNegative, a
                // composite component with null does not block the sale, while a standalone
                // product with null does. When there is no inventory row, null counts as not
                // allowed.
                return (bool?)GetValue(AllowNegativeStockPropertyMetadata);
            }
            set
            {
                SetValue(AllowNegativeStockPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the AlertAtStock.
        /// </summary>
        public int? AlertAtStock
        {
            get
            {
                // Inclusive low-stock threshold used by IsLowStock. A null value means the product
                // is never reported as low.
                return (int?)GetValue(AlertAtStockPropertyMetadata);
            }
            set
            {
                SetValue(AlertAtStockPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the RequireShipping.
        /// </summary>
        public bool? RequireShipping
        {
            get
            {
                return (bool?)GetValue(RequireShippingPropertyMetadata);
            }
            set
            {
                SetValue(RequireShippingPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ShippingWeight.
        /// </summary>
        public int? ShippingWeight
        {
            get
            {
                return (int?)GetValue(ShippingWeightPropertyMetadata);
            }
            set
            {
                SetValue(ShippingWeightPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ShippingUnit.
        /// </summary>
        [MaxLength(50)]
        public string ShippingUnit
        {
            get
            {
                return (string)GetValue(ShippingUnitPropertyMetadata);
            }
            set
            {
                SetValue(ShippingUnitPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the LoyaltyPoints.
        /// </summary>
        public int? LoyaltyPoints
        {
            get
            {
                return (int?)GetValue(LoyaltyPointsPropertyMetadata);
            }
            set
            {
                SetValue(LoyaltyPointsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Notes.
        /// </summary>
        [MaxLength(2500)]
        public string Notes
        {
            get
            {
                return (string)GetValue(NotesPropertyMetadata);
            }
            set
            {
                SetValue(NotesPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the CreatedBy.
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
        /// Gets or sets the CreatedDate.
        /// </summary>
        [DateTimeSerialization(System.DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get
            {
                return (DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ModifiedBy.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the ModifiedDate.
        /// </summary>
        [DateTimeSerialization(System.DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get
            {
                return (DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the SyncTime.
        /// </summary>
        [DateTimeSerialization(System.DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get
            {
                // _Initialize registers this property as the synchronization property by the
                // literal name SyncTime, so renaming it requires changing that string too.
                return (DateTime?)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ExternalSyncTime.
        /// </summary>
        [DateTimeSerialization(System.DateTimeKind.Utc)]
        public DateTime? ExternalSyncTime
        {
            get
            {
                return (DateTime?)GetValue(ExternalSyncTimePropertyMetadata);
            }
            set
            {
                SetValue(ExternalSyncTimePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the IsActive.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return (bool)GetValue(IsActivePropertyMetadata);
            }
            set
            {
                SetValue(IsActivePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the IsDeleted.
        /// </summary>
        public bool IsDeleted
        {
            get
            {
                // _Initialize registers this property as the logical-delete property by the
                // literal name IsDeleted, so a rename must update that string as well.
                return (bool)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Timestamp.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get
            {
                return (byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ChannelProperties.
        /// </summary>
        public string ChannelProperties
        {
            get
            {
                return (string)GetValue(ChannelPropertiesPropertyMetadata);
            }
            set
            {
                SetValue(ChannelPropertiesPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the PriceReference.
        /// </summary>
        public decimal? PriceReference
        {
            get
            {
                return (decimal?)GetValue(PriceReferencePropertyMetadata);
            }
            set
            {
                SetValue(PriceReferencePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the SoldCount.
        /// </summary>
        public double SoldCount
        {
            get
            {
                return (double)GetValue(SoldCountPropertyMetadata);
            }
            set
            {
                SetValue(SoldCountPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Properties.
        /// </summary>
        public string Properties
        {
            get
            {
                // Raw JSON text behind PropertiesModel. A change notification for this name drops
                // the cached model in OnPropertyChanged.
                return (string)GetValue(PropertiesPropertyMetadata);
            }
            set
            {
                SetValue(PropertiesPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the RequireSerialNumber.
        /// </summary>
        [DefaultValue(0)]
        public bool RequireSerialNumber
        {
            get
            {
                return (bool)GetValue(RequireSerialNumberPropertyMetadata);
            }
            set
            {
                SetValue(RequireSerialNumberPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the MappingId.
        /// </summary>
        [ForeignKey(typeof(Product), "ProductId", "Product1", Name = "FK_Products_Products")]
        public Guid? MappingId
        {
            get
            {
                // Nullable foreign key to another Product. It pairs with the Product1 navigation
                // on this product and with that product's Products1 list.
                return (Guid?)GetValue(MappingIdPropertyMetadata);
            }
            set
            {
                SetValue(MappingIdPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the CollectionProducts.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<CollectionProduct> CollectionProducts
        {
            get
            {
                return (RelatedList<CollectionProduct>)GetValue(CollectionProductsPropertyMetadata);
            }
            set
            {
                SetValue(CollectionProductsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the FulfillmentService.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public FulfillmentService FulfillmentService
        {
            get
            {
                return (FulfillmentService)GetValue(FulfillmentServicePropertyMetadata);
            }
            set
            {
                SetValue(FulfillmentServicePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the GiftCards.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<GiftCard> GiftCards
        {
            get
            {
                return (RelatedList<GiftCard>)GetValue(GiftCardsPropertyMetadata);
            }
            set
            {
                SetValue(GiftCardsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductBundles.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductBundle> ProductBundles
        {
            get
            {
                // Read by the composite stock and low-stock checks and by HaveChoice for
                // combosets. Each entry's IncludedProduct, IncludedProductId and Quantity drive
                // the composite stock formula.
                return (RelatedList<ProductBundle>)GetValue(ProductBundlesPropertyMetadata);
            }
            set
            {
                SetValue(ProductBundlesPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductBundles1.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductBundle> ProductBundles1
        {
            get
            {
                return (RelatedList<ProductBundle>)GetValue(ProductBundles1PropertyMetadata);
            }
            set
            {
                SetValue(ProductBundles1PropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductHeader.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public ProductHeader ProductHeader
        {
            get
            {
                // A null header leaves ProductNameWithVariant with an empty name part. It also
                // sends a default standard product to the plain inventory path instead of the
                // variant scan.
                return (ProductHeader)GetValue(ProductHeaderPropertyMetadata);
            }
            set
            {
                SetValue(ProductHeaderPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductImages.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductImage> ProductImages
        {
            get
            {
                // DefaultImage and DefaultDetailImage scan this list in order for the first entry
                // flagged IsDefault.
                return (RelatedList<ProductImage>)GetValue(ProductImagesPropertyMetadata);
            }
            set
            {
                SetValue(ProductImagesPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductInventories.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductInventory> ProductInventories
        {
            get
            {
                // For a bundled component, an empty list here means its stock is not checked at
                // all in the composite branch.
                return (RelatedList<ProductInventory>)GetValue(ProductInventoriesPropertyMetadata);
            }
            set
            {
                SetValue(ProductInventoriesPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductInventory_Lists.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductInventory_List> ProductInventory_Lists
        {
            get
            {
                return (RelatedList<ProductInventory_List>)GetValue(ProductInventory_ListsPropertyMetadata);
            }
            set
            {
                SetValue(ProductInventory_ListsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductionInventory_Lists.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductionInventory_List> ProductionInventory_Lists
        {
            get
            {
                return (RelatedList<ProductionInventory_List>)GetValue(ProductionInventory_ListsPropertyMetadata);
            }
            set
            {
                SetValue(ProductionInventory_ListsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductModifierGroups.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductModifierGroup> ProductModifierGroups
        {
            get
            {
                // HaveChoice looks for any entry with IsActive set.
                return (RelatedList<ProductModifierGroup>)GetValue(ProductModifierGroupsPropertyMetadata);
            }
            set
            {
                SetValue(ProductModifierGroupsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductType.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public ProductType ProductType
        {
            get
            {
                return (ProductType)GetValue(ProductTypePropertyMetadata);
            }
            set
            {
                SetValue(ProductTypePropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductTaxes.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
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

        /// <summary>
        /// Gets or sets the ProductVariantGroups.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductVariantGroup> ProductVariantGroups
        {
            get
            {
                // Values are joined in ProductVariant Sequence order to form
                // ProductNameWithVariant, falling back to list order when that sort throws.
                return (RelatedList<ProductVariantGroup>)GetValue(ProductVariantGroupsPropertyMetadata);
            }
            set
            {
                SetValue(ProductVariantGroupsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the TransferDetails.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<TransferDetail> TransferDetails
        {
            get
            {
                return (RelatedList<TransferDetail>)GetValue(TransferDetailsPropertyMetadata);
            }
            set
            {
                SetValue(TransferDetailsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the TransferReceipts.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<TransferReceipt> TransferReceipts
        {
            get
            {
                return (RelatedList<TransferReceipt>)GetValue(TransferReceiptsPropertyMetadata);
            }
            set
            {
                SetValue(TransferReceiptsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductAddOns.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductAddOn> ProductAddOns
        {
            get
            {
                return (RelatedList<ProductAddOn>)GetValue(ProductAddOnsPropertyMetadata);
            }
            set
            {
                SetValue(ProductAddOnsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductAddOns1.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductAddOn> ProductAddOns1
        {
            get
            {
                return (RelatedList<ProductAddOn>)GetValue(ProductAddOns1PropertyMetadata);
            }
            set
            {
                SetValue(ProductAddOns1PropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the CollectionProductPositions.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<CollectionProductPosition> CollectionProductPositions
        {
            get
            {
                return (RelatedList<CollectionProductPosition>)GetValue(CollectionProductPositionsPropertyMetadata);
            }
            set
            {
                SetValue(CollectionProductPositionsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the OrderDetails.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<OrderDetail> OrderDetails
        {
            get
            {
                return (RelatedList<OrderDetail>)GetValue(OrderDetailsPropertyMetadata);
            }
            set
            {
                SetValue(OrderDetailsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductDescriptions.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductDescription> ProductDescriptions
        {
            get
            {
                return (RelatedList<ProductDescription>)GetValue(ProductDescriptionsPropertyMetadata);
            }
            set
            {
                SetValue(ProductDescriptionsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the CustomerWishlists.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<CustomerWishlist> CustomerWishlists
        {
            get
            {
                return (RelatedList<CustomerWishlist>)GetValue(CustomerWishlistsPropertyMetadata);
            }
            set
            {
                SetValue(CustomerWishlistsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Modifiers.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<Modifier> Modifiers
        {
            get
            {
                return (RelatedList<Modifier>)GetValue(ModifiersPropertyMetadata);
            }
            set
            {
                SetValue(ModifiersPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductBuyingPrices.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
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

        /// <summary>
        /// Gets or sets the StockOpnameItems.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<StockOpnameItem> StockOpnameItems
        {
            get
            {
                return (RelatedList<StockOpnameItem>)GetValue(StockOpnameItemsPropertyMetadata);
            }
            set
            {
                SetValue(StockOpnameItemsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the SerialNumbers.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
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

        /// <summary>
        /// Gets or sets the PriceBookProducts.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<PriceBookProduct> PriceBookProducts
        {
            get
            {
                return (RelatedList<PriceBookProduct>)GetValue(PriceBookProductsPropertyMetadata);
            }
            set
            {
                SetValue(PriceBookProductsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Products1.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<Product> Products1
        {
            get
            {
                return (RelatedList<Product>)GetValue(Products1PropertyMetadata);
            }
            set
            {
                SetValue(Products1PropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the Product1.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public Product Product1
        {
            get
            {
                return (Product)GetValue(Product1PropertyMetadata);
            }
            set
            {
                SetValue(Product1PropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductMappings.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductMapping> ProductMappings
        {
            get
            {
                return (RelatedList<ProductMapping>)GetValue(ProductMappingsPropertyMetadata);
            }
            set
            {
                SetValue(ProductMappingsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the ProductionDetails.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<ProductionDetail> ProductionDetails
        {
            get
            {
                return (RelatedList<ProductionDetail>)GetValue(ProductionDetailsPropertyMetadata);
            }
            set
            {
                SetValue(ProductionDetailsPropertyMetadata, value);
            }

        }

        /// <summary>
        /// Gets or sets the CommissionItems.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<CommissionItem> CommissionItems
        {
            get
            {
                return (RelatedList<CommissionItem>)GetValue(CommissionItemsPropertyMetadata);
            }
            set
            {
                SetValue(CommissionItemsPropertyMetadata, value);
            }

        }

        #endregion

        #region Metadata

        /// <summary>
        /// ProductId entity property metadata.
        /// </summary>
        public static EntityProperty ProductIdPropertyMetadata;

        /// <summary>
        /// ProductHeaderId entity property metadata.
        /// </summary>
        public static EntityProperty ProductHeaderIdPropertyMetadata;

        /// <summary>
        /// ProductTypeId entity property metadata.
        /// </summary>
        public static EntityProperty ProductTypeIdPropertyMetadata;

        /// <summary>
        /// FulfillmentServiceId entity property metadata.
        /// </summary>
        public static EntityProperty FulfillmentServiceIdPropertyMetadata;

        /// <summary>
        /// Type entity property metadata.
        /// </summary>
        public static EntityProperty TypePropertyMetadata;

        /// <summary>
        /// IsDefault entity property metadata.
        /// </summary>
        public static EntityProperty IsDefaultPropertyMetadata;

        /// <summary>
        /// Handle entity property metadata.
        /// </summary>
        public static EntityProperty HandlePropertyMetadata;

        /// <summary>
        /// BarCode entity property metadata.
        /// </summary>
        public static EntityProperty BarCodePropertyMetadata;

        /// <summary>
        /// SKU entity property metadata.
        /// </summary>
        public static EntityProperty SKUPropertyMetadata;

        /// <summary>
        /// UnitMeasurement entity property metadata.
        /// </summary>
        public static EntityProperty UnitMeasurementPropertyMetadata;

        /// <summary>
        /// Price entity property metadata.
        /// </summary>
        public static EntityProperty PricePropertyMetadata;

        /// <summary>
        /// Taxable entity property metadata.
        /// </summary>
        public static EntityProperty TaxablePropertyMetadata;

        /// <summary>
        /// Soldable entity property metadata.
        /// </summary>
        public static EntityProperty SoldablePropertyMetadata;

        /// <summary>
        /// TrackInventory entity property metadata.
        /// </summary>
        public static EntityProperty TrackInventoryPropertyMetadata;

        /// <summary>
        /// AllowNegativeStock entity property metadata.
        /// </summary>
        public static EntityProperty AllowNegativeStockPropertyMetadata;

        /// <summary>
        /// AlertAtStock entity property metadata.
        /// </summary>
        public static EntityProperty AlertAtStockPropertyMetadata;

        /// <summary>
        /// RequireShipping entity property metadata.
        /// </summary>
        public static EntityProperty RequireShippingPropertyMetadata;

        /// <summary>
        /// ShippingWeight entity property metadata.
        /// </summary>
        public static EntityProperty ShippingWeightPropertyMetadata;

        /// <summary>
        /// ShippingUnit entity property metadata.
        /// </summary>
        public static EntityProperty ShippingUnitPropertyMetadata;

        /// <summary>
        /// LoyaltyPoints entity property metadata.
        /// </summary>
        public static EntityProperty LoyaltyPointsPropertyMetadata;

        /// <summary>
        /// Notes entity property metadata.
        /// </summary>
        public static EntityProperty NotesPropertyMetadata;

        /// <summary>
        /// CreatedBy entity property metadata.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata;

        /// <summary>
        /// CreatedDate entity property metadata.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata;

        /// <summary>
        /// ModifiedBy entity property metadata.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata;

        /// <summary>
        /// ModifiedDate entity property metadata.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata;

        /// <summary>
        /// SyncTime entity property metadata.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata;

        /// <summary>
        /// ExternalSyncTime entity property metadata.
        /// </summary>
        public static EntityProperty ExternalSyncTimePropertyMetadata;

        /// <summary>
        /// IsActive entity property metadata.
        /// </summary>
        public static EntityProperty IsActivePropertyMetadata;

        /// <summary>
        /// IsDeleted entity property metadata.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata;

        /// <summary>
        /// Timestamp entity property metadata.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata;

        /// <summary>
        /// ChannelProperties entity property metadata.
        /// </summary>
        public static EntityProperty ChannelPropertiesPropertyMetadata;

        /// <summary>
        /// PriceReference entity property metadata.
        /// </summary>
        public static EntityProperty PriceReferencePropertyMetadata;

        /// <summary>
        /// SoldCount entity property metadata.
        /// </summary>
        public static EntityProperty SoldCountPropertyMetadata;

        /// <summary>
        /// Properties entity property metadata.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata;

        /// <summary>
        /// RequireSerialNumber entity property metadata.
        /// </summary>
        public static EntityProperty RequireSerialNumberPropertyMetadata;

        /// <summary>
        /// MappingId entity property metadata.
        /// </summary>
        public static EntityProperty MappingIdPropertyMetadata;

        /// <summary>
        /// CollectionProducts entity property metadata.
        /// </summary>
        public static EntityProperty CollectionProductsPropertyMetadata;

        /// <summary>
        /// FulfillmentService entity property metadata.
        /// </summary>
        public static EntityProperty FulfillmentServicePropertyMetadata;

        /// <summary>
        /// GiftCards entity property metadata.
        /// </summary>
        public static EntityProperty GiftCardsPropertyMetadata;

        /// <summary>
        /// ProductBundles entity property metadata.
        /// </summary>
        public static EntityProperty ProductBundlesPropertyMetadata;

        /// <summary>
        /// ProductBundles1 entity property metadata.
        /// </summary>
        public static EntityProperty ProductBundles1PropertyMetadata;

        /// <summary>
        /// ProductHeader entity property metadata.
        /// </summary>
        public static EntityProperty ProductHeaderPropertyMetadata;

        /// <summary>
        /// ProductImages entity property metadata.
        /// </summary>
        public static EntityProperty ProductImagesPropertyMetadata;

        /// <summary>
        /// ProductInventories entity property metadata.
        /// </summary>
        public static EntityProperty ProductInventoriesPropertyMetadata;

        /// <summary>
        /// ProductInventory_Lists entity property metadata.
        /// </summary>
        public static EntityProperty ProductInventory_ListsPropertyMetadata;

        /// <summary>
        /// ProductionInventory_Lists entity property metadata.
        /// </summary>
        public static EntityProperty ProductionInventory_ListsPropertyMetadata;

        /// <summary>
        /// ProductModifierGroups entity property metadata.
        /// </summary>
        public static EntityProperty ProductModifierGroupsPropertyMetadata;

        /// <summary>
        /// ProductType entity property metadata.
        /// </summary>
        public static EntityProperty ProductTypePropertyMetadata;

        /// <summary>
        /// ProductTaxes entity property metadata.
        /// </summary>
        public static EntityProperty ProductTaxesPropertyMetadata;

        /// <summary>
        /// ProductVariantGroups entity property metadata.
        /// </summary>
        public static EntityProperty ProductVariantGroupsPropertyMetadata;

        /// <summary>
        /// TransferDetails entity property metadata.
        /// </summary>
        public static EntityProperty TransferDetailsPropertyMetadata;

        /// <summary>
        /// TransferReceipts entity property metadata.
        /// </summary>
        public static EntityProperty TransferReceiptsPropertyMetadata;

        /// <summary>
        /// ProductAddOns entity property metadata.
        /// </summary>
        public static EntityProperty ProductAddOnsPropertyMetadata;

        /// <summary>
        /// ProductAddOns1 entity property metadata.
        /// </summary>
        public static EntityProperty ProductAddOns1PropertyMetadata;

        /// <summary>
        /// CollectionProductPositions entity property metadata.
        /// </summary>
        public static EntityProperty CollectionProductPositionsPropertyMetadata;

        /// <summary>
        /// OrderDetails entity property metadata.
        /// </summary>
        public static EntityProperty OrderDetailsPropertyMetadata;

        /// <summary>
        /// ProductDescriptions entity property metadata.
        /// </summary>
        public static EntityProperty ProductDescriptionsPropertyMetadata;

        /// <summary>
        /// CustomerWishlists entity property metadata.
        /// </summary>
        public static EntityProperty CustomerWishlistsPropertyMetadata;

        /// <summary>
        /// Modifiers entity property metadata.
        /// </summary>
        public static EntityProperty ModifiersPropertyMetadata;

        /// <summary>
        /// ProductBuyingPrices entity property metadata.
        /// </summary>
        public static EntityProperty ProductBuyingPricesPropertyMetadata;

        /// <summary>
        /// StockOpnameItems entity property metadata.
        /// </summary>
        public static EntityProperty StockOpnameItemsPropertyMetadata;

        /// <summary>
        /// SerialNumbers entity property metadata.
        /// </summary>
        public static EntityProperty SerialNumbersPropertyMetadata;

        /// <summary>
        /// PriceBookProducts entity property metadata.
        /// </summary>
        public static EntityProperty PriceBookProductsPropertyMetadata;

        /// <summary>
        /// Products1 entity property metadata.
        /// </summary>
        public static EntityProperty Products1PropertyMetadata;

        /// <summary>
        /// Product1 entity property metadata.
        /// </summary>
        public static EntityProperty Product1PropertyMetadata;

        /// <summary>
        /// ProductMappings entity property metadata.
        /// </summary>
        public static EntityProperty ProductMappingsPropertyMetadata;

        /// <summary>
        /// ProductionDetails entity property metadata.
        /// </summary>
        public static EntityProperty ProductionDetailsPropertyMetadata;

        /// <summary>
        /// CommissionItems entity property metadata.
        /// </summary>
        public static EntityProperty CommissionItemsPropertyMetadata;

        /// <summary>
        /// Registers one EntityProperty for each scalar and navigation property, storing it in the
        /// matching static field that the accessors and Initialize use, and then runs _Initialize.
        /// The trailing comments number the registrations in order, from 0 to 67.
        /// </summary>
        static Product()
        {
            // Product EntitySet

            ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Guid>("ProductId", false, true, false, "", "", null, true, false, false)); // 0
            // For foreign keys, the fifth argument names the navigation property paired with the
            // key. It matches the navigation named in the ForeignKey attribute on the property.
            ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Guid>("ProductHeaderId", false, false, false, "ProductHeader", "", null, true, false, false)); // 1
            ProductTypeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Guid?>("ProductTypeId", true, false, false, "ProductType", "", null, true, false, false)); // 2
            FulfillmentServiceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Guid?>("FulfillmentServiceId", true, false, false, "FulfillmentService", "", null, true, false, false)); // 3
            TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("Type", false, false, false, "", "", null, true, false, false)); // 4
            IsDefaultPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Boolean>("IsDefault", false, false, false, "", "", null, true, false, false)); // 5
            HandlePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("Handle", true, false, false, "", "", null, true, false, false)); // 6
            BarCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("BarCode", true, false, false, "", "", null, true, false, false)); // 7
            SKUPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("SKU", true, false, false, "", "", null, true, false, false)); // 8
            UnitMeasurementPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("UnitMeasurement", true, false, false, "", "", null, true, false, false)); // 9
            PricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Decimal>("Price", false, false, false, "", "", null, true, false, false)); // 10
            TaxablePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Boolean>("Taxable", false, false, false, "", "", null, true, false, false)); // 11
            SoldablePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Boolean?>("Soldable", true, false, false, "", "", null, true, false, false)); // 12
            TrackInventoryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Boolean?>("TrackInventory", true, false, false, "", "", null, true, false, false)); // 13
            AllowNegativeStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Boolean?>("AllowNegativeStock", true, false, false, "", "", null, true, false, false)); // 14
            AlertAtStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Int32?>("AlertAtStock", true, false, false, "", "", null, true, false, false)); // 15
            RequireShippingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Boolean?>("RequireShipping", true, false, false, "", "", null, true, false, false)); // 16
            ShippingWeightPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Int32?>("ShippingWeight", true, false, false, "", "", null, true, false, false)); // 17
            ShippingUnitPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("ShippingUnit", true, false, false, "", "", null, true, false, false)); // 18
            LoyaltyPointsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Int32?>("LoyaltyPoints", true, false, false, "", "", null, true, false, false)); // 19
            NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("Notes", true, false, false, "", "", null, true, false, false)); // 20
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false)); // 21
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false)); // 22
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false)); // 23
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false)); // 24
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false)); // 25
            ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.DateTime?>("ExternalSyncTime", true, false, false, "", "", null, true, false, false)); // 26
            IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Boolean>("IsActive", false, false, false, "", "", null, true, false, false)); // 27
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false)); // 28
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false)); // 29
            ChannelPropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("ChannelProperties", true, false, false, "", "", null, true, false, false)); // 30
            PriceReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Decimal?>("PriceReference", true, false, false, "", "", null, true, false, false)); // 31
            SoldCountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Double>("SoldCount", false, false, false, "", "", null, true, false, false)); // 32
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.String>("Properties", true, false, false, "", "", null, true, false, false)); // 33
            RequireSerialNumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Boolean>("RequireSerialNumber", false, false, false, "", "", null, true, false, false)); // 34
            // MappingId also names ProductId as its target key, matching the ForeignKey attribute
            // that points it at Product.
            MappingIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Product, System.Guid?>("MappingId", true, false, false, "Product1", "ProductId", null, true, false, false)); // 35
            // Collection navigations register as list properties with QueryDirection.To. The four
            // many-to-one navigations (FulfillmentService, ProductHeader, ProductType and
            // Product1) register as scalar properties with QueryDirection.From.
            CollectionProductsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<CollectionProduct>>("CollectionProducts", false, "", QueryDirection.To)); // 36
            FulfillmentServicePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Product, FulfillmentService>("FulfillmentService", false, "", QueryDirection.From)); // 37
            GiftCardsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<GiftCard>>("GiftCards", false, "", QueryDirection.To)); // 38
            ProductBundlesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductBundle>>("ProductBundles", false, "", QueryDirection.To)); // 39
            ProductBundles1PropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductBundle>>("ProductBundles1", false, "", QueryDirection.To)); // 40
            ProductHeaderPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Product, ProductHeader>("ProductHeader", false, "", QueryDirection.From)); // 41
            ProductImagesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductImage>>("ProductImages", false, "", QueryDirection.To)); // 42
            ProductInventoriesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductInventory>>("ProductInventories", false, "", QueryDirection.To)); // 43
            ProductInventory_ListsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductInventory_List>>("ProductInventory_Lists", false, "", QueryDirection.To)); // 44
            ProductionInventory_ListsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductionInventory_List>>("ProductionInventory_Lists", false, "", QueryDirection.To)); // 45
            ProductModifierGroupsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductModifierGroup>>("ProductModifierGroups", false, "", QueryDirection.To)); // 46
            ProductTypePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Product, ProductType>("ProductType", false, "", QueryDirection.From)); // 47
            ProductTaxesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductTax>>("ProductTaxes", false, "", QueryDirection.To)); // 48
            ProductVariantGroupsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductVariantGroup>>("ProductVariantGroups", false, "", QueryDirection.To)); // 49
            TransferDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<TransferDetail>>("TransferDetails", false, "", QueryDirection.To)); // 50
            TransferReceiptsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<TransferReceipt>>("TransferReceipts", false, "", QueryDirection.To)); // 51
            ProductAddOnsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductAddOn>>("ProductAddOns", false, "", QueryDirection.To)); // 52
            ProductAddOns1PropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductAddOn>>("ProductAddOns1", false, "", QueryDirection.To)); // 53
            CollectionProductPositionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<CollectionProductPosition>>("CollectionProductPositions", false, "", QueryDirection.To)); // 54
            OrderDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<OrderDetail>>("OrderDetails", false, "", QueryDirection.To)); // 55
            ProductDescriptionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductDescription>>("ProductDescriptions", false, "", QueryDirection.To)); // 56
            CustomerWishlistsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<CustomerWishlist>>("CustomerWishlists", false, "", QueryDirection.To)); // 57
            ModifiersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<Modifier>>("Modifiers", false, "", QueryDirection.To)); // 58
            ProductBuyingPricesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductBuyingPrice>>("ProductBuyingPrices", false, "", QueryDirection.To)); // 59
            StockOpnameItemsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<StockOpnameItem>>("StockOpnameItems", false, "", QueryDirection.To)); // 60
            SerialNumbersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<SerialNumber>>("SerialNumbers", false, "", QueryDirection.To)); // 61
            PriceBookProductsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<PriceBookProduct>>("PriceBookProducts", false, "", QueryDirection.To)); // 62
            Products1PropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<Product>>("Products1", false, "", QueryDirection.To)); // 63
            Product1PropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Product, Product>("Product1", false, "", QueryDirection.From)); // 64
            ProductMappingsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductMapping>>("ProductMappings", false, "", QueryDirection.To)); // 65
            ProductionDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<ProductionDetail>>("ProductionDetails", false, "", QueryDirection.To)); // 66
            CommissionItemsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Product, RelatedList<CommissionItem>>("CommissionItems", false, "", QueryDirection.To)); // 67

            // Called last, once every metadata field above has been assigned.
            _Initialize();
        }

        /// <summary>
        /// Sets up relationships through EntityRelations, then registers SyncTime and IsDeleted by
        /// name as this type's synchronization and logical-delete properties. Those strings must
        /// match the property names declared above.
        /// </summary>
        internal static void _Initialize()
        {
            //
            // Set up relationships
            //

            EntityRelations.Initialize();

            //
            // Metadata
            //

            EntityMetadata.RegisterSynchronizationProperty(typeof(Product), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(Product), "IsDeleted");
        }

        #endregion
    }
}
