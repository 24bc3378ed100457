/*
 * Models a single order line as an entity whose persisted columns sit in a property store read
 * through GetValue and written through SetValue, keyed by static metadata objects registered when
 * the type is first used. Two text columns, MetaFields and Properties, hold JSON that is parsed
 * lazily into cached model objects. Each cache is dropped whenever a change notification for its
 * column reaches OnPropertyChanged, so the next read parses the text again. Child lines reached
 * through OrderDetails1 and the parent reached through OrderDetail1 link modifier lines to their
 * main line, and several display properties walk these links to build prices, quantities and
 * labels. The many non-persisted members hold pricing, promotion, refund and fulfillment state
 * that other code sets. Several getters resolve OrderViewModel, AppViewModel or the product
 * repository from the application container on every read, so those services must be registered
 * before these properties are bound or evaluated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.UI.Core;
using cyleTec.Converters;
using cyleTec.Models;
using cyleTec.ViewModels;
using Action = System.Action;
using Container = Intersoft.AppFramework.Container;

namespace cyleTec.DomainModels.Commerce
{
    public partial class OrderDetail : EntityBase
    {
        #region Constructors

        /// <summary>
        /// The parameterless constructor adds nothing itself; the collections a new line needs are
        /// created in the Initialize override.
        /// </summary>
        public OrderDetail()
        {
        }

        /// <summary>
        /// C# runs every static field initializer below, in order of appearance, before this body
        /// runs. As a result, SyncTimePropertyMetadata and IsDeletedPropertyMetadata are already
        /// registered when _Initialize reads their names.
        /// </summary>
        static OrderDetail()
        {
            // Runs once per type, the first time OrderDetail is touched, so relation metadata and
            // the special sync and delete columns are set up before any instance reads or writes a
            // property.
            _Initialize();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Instance setup: the base entity initializes first, and then the four one-to-many
        /// collections are created so callers can enumerate or add to them without null checks.
        /// </summary>
        protected override void Initialize()
        {
            // The base setup must come first, because the RelatedList instances are stored through
            // SetValue, which relies on the entity's value store.
            base.Initialize();

            // Each RelatedList is bound to this entity and to the navigation metadata that
            // describes the relation, which is how the list knows which property on its owner it
            // represents.
            this.FulfillmentDetails = new RelatedList<FulfillmentDetail>(this, OrderDetail.FulfillmentDetailsPropertyMetadata);
            this.RefundDetails = new RelatedList<RefundDetail>(this, OrderDetail.RefundDetailsPropertyMetadata);
            this.OrderDetailProperties = new RelatedList<OrderDetailProperty>(this, OrderDetail.OrderDetailPropertiesPropertyMetadata);
            // OrderDetails1 is the self-referencing child list, meaning lines whose
            // ParentOrderDetailId points at this line. The modifier-related display properties
            // further down iterate it.
            this.OrderDetails1 = new RelatedList<OrderDetail>(this, OrderDetail.OrderDetails1PropertyMetadata);
        }

        // this is here to let derived classes trigger the initialization of their depending entity relation metadata.
        internal static void _Initialize()
        {
            // Relation metadata for the whole model is initialized before the two column
            // registrations below, so those registrations run against a model whose relations are
            // already known.
            EntityRelations.Initialize();

            // SyncTime is marked as the synchronization column for OrderDetail, and its metadata
            // name ("SyncTime") is passed instead of a literal string so the two cannot drift
            // apart.
            EntityMetadata.RegisterSynchronizationProperty(typeof(OrderDetail), OrderDetail.SyncTimePropertyMetadata.Name);
            // IsDeleted is registered as the logical delete column, so the entity framework can
            // treat a row flagged this way as deleted rather than removing it outright.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(OrderDetail), OrderDetail.IsDeletedPropertyMetadata.Name);
        }

        #endregion

        #region Fields

        /// <summary>
        /// The third boolean argument is true only for OrderDetailId, which is also the property
        /// marked [PrimaryKey]. Each DataEntityProperty ties a column name to its CLR type, and
        /// that type must match the cast used in the matching property getter.
        /// </summary>
        public static EntityProperty OrderDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid>("OrderDetailId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// The string arguments "Order" and "" name the navigation property this foreign key feeds.
        /// The names match the ForeignKey attribute on OrderId.
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid>("OrderId", false, false, false, "Order", "", null, true, false, false));
        public static EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid?>("ProductId", true, false, false, "Product", "", null, true, false, false));
        public static EntityProperty ProductNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("ProductName", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ProductGenericNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("ProductGenericName", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ProductVariantIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid?>("ProductVariantId", true, false, false, "", "", null, true, false, false));
        public static EntityProperty ProductVariantNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("ProductVariantName", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Here both string arguments are filled: the navigation property "Modifier" and the
        /// related key "ModifierId". This matches the ForeignKey attribute on ProductModifierId,
        /// whose column name differs from the target key name.
        /// </summary>
        public static EntityProperty ProductModifierIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid?>("ProductModifierId", true, false, false, "Modifier", "ModifierId", null, true, false, false));
        public static EntityProperty ProductModifierNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("ProductModifierName", true, false, false, "", "", null, true, false, false));
        public static EntityProperty VendorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("Vendor", true, false, false, "", "", null, true, false, false));
        public static EntityProperty SKUPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("SKU", false, false, false, "", "", null, true, false, false));
        public static EntityProperty QuantityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, int>("Quantity", false, false, false, "", "", null, true, false, false));
        public static EntityProperty PriceBeforeTaxPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("PriceBeforeTax", false, false, false, "", "", null, true, false, false));
        public static EntityProperty PriceAfterTaxPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("PriceAfterTax", false, false, false, "", "", null, true, false, false));
        public static EntityProperty DiscountAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("DiscountAmount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TaxablePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, bool>("Taxable", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TaxPercentagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, double>("TaxPercentage", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TaxAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("TaxAmount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty RequireShippingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, bool>("RequireShipping", false, false, false, "", "", null, true, false, false));
        public static EntityProperty GiftCardPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, bool>("GiftCard", false, false, false, "", "", null, true, false, false));
        public static EntityProperty FulfillmentServicePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("FulfillmentService", true, false, false, "", "", null, true, false, false));
        public static EntityProperty FulfillmentStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("FulfillmentStatus", true, false, false, "", "", null, true, false, false));
        public static EntityProperty WeightPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, double?>("Weight", true, false, false, "", "", null, true, false, false));
        public static EntityProperty MetaFieldsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("MetaFields", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("Notes", true, false, false, "", "", null, true, false, false));
        public static EntityProperty DiscountPercentagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, double?>("DiscountPercentage", true, false, false, "", "", null, true, false, false));
        public static EntityProperty RefundablePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, bool>("Refundable", false, false, false, "", "", null, true, false, false));
        public static EntityProperty DiscountOrderAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("DiscountOrderAmount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TotalDiscountAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal>("TotalDiscountAmount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty BasePricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, decimal?>("BasePrice", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// ParentOrderDetailId points back at another OrderDetail through the OrderDetail1
        /// navigation, keyed on OrderDetailId. This is the link that places modifier lines under
        /// their main line.
        /// </summary>
        public static EntityProperty ParentOrderDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid?>("ParentOrderDetailId", true, false, false, "OrderDetail1", "OrderDetailId", null, true, false, false));
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, string>("Properties", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// ServerId maps to a User through the Server navigation and the User's UserId key, as the
        /// ForeignKey attribute on ServerId also states.
        /// </summary>
        public static EntityProperty ServerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetail, Guid?>("ServerId", true, false, false, "Server", "UserId", null, true, false, false));

        /// <summary>
        /// The navigation metadata follows one pattern: collections (one-to-many) use
        /// QueryDirection.Up and single references (many-to-one) use QueryDirection.Down. Adding a
        /// relation should follow the same pattern.
        /// </summary>
        public static EntityProperty FulfillmentDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<OrderDetail, RelatedList<FulfillmentDetail>>("FulfillmentDetails", false, "", QueryDirection.Up));
        public static EntityProperty ModifierPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetail, Modifier>("Modifier", false, "", QueryDirection.Down));
        public static EntityProperty OrderPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetail, Order>("Order", false, "", QueryDirection.Down));
        public static EntityProperty ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetail, Product>("Product", false, "", QueryDirection.Down));
        public static EntityProperty RefundDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<OrderDetail, RelatedList<RefundDetail>>("RefundDetails", false, "", QueryDirection.Up));
        public static EntityProperty OrderDetailPropertiesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<OrderDetail, RelatedList<OrderDetailProperty>>("OrderDetailProperties", false, "", QueryDirection.Up));
        /// <summary>
        /// The OrderDetails1 and OrderDetail1 entries describe the two ends of the same
        /// self-relation, the child list and the parent reference.
        /// </summary>
        public static EntityProperty OrderDetails1PropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<OrderDetail, RelatedList<OrderDetail>>("OrderDetails1", false, "", QueryDirection.Up));
        public static EntityProperty OrderDetail1PropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetail, OrderDetail>("OrderDetail1", false, "", QueryDirection.Down));
        public static EntityProperty OrderDetailDataPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetail, OrderDetailDatas>("OrderDetailData", false, "", QueryDirection.Down));
        public static EntityProperty OrderDetailData1PropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetail, OrderDetailData1s>("OrderDetailData1", false, "", QueryDirection.Down));
        public static EntityProperty ServerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetail, User>("Server", false, "", QueryDirection.Down));
        /// <summary>
        /// Cache for the parsed Properties JSON. It is excluded from data-contract serialization,
        /// and it is reset by OnPropertyChanged and by ResetPartialProperties.
        /// </summary>
        [IgnoreDataMember]
        private OrderDetailPropertiesModel _orderDetailPropertiesModel;
        /// <summary>
        /// Cache for the parsed MetaFields JSON. It is excluded from serialization and is reset
        /// only when a MetaFields change notification arrives.
        /// </summary>
        [IgnoreDataMember]
        private MetaFieldsModel _metaFieldsModel;

        /// <summary>
        /// Typed view over the MetaFields text column. Reading it never returns null, and assigning
        /// it writes the serialized JSON back into MetaFields.
        /// </summary>
        [IgnoreDataMember]
        public MetaFieldsModel MetaFieldsModel
        {
            get
            {
                // Parsing happens only when nothing is cached, so repeated reads reuse the same
                // object and in-place edits to it persist only once the model is assigned back
                // through the setter.
                if (_metaFieldsModel == null)
                {
                    var stringValue = MetaFields;
                    // For null or empty text, parsing is skipped and the code goes straight to the
                    // empty-model fallback below.
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        // Malformed JSON is swallowed here, so a corrupt MetaFields value reads as
                        // a fresh empty model rather than throwing.
                        try
                        {
                            // Try to deserialize.
                            _metaFieldsModel = SimpleJson.DeserializeObject<MetaFieldsModel>(stringValue);
                        }
                        catch
                        {
                            // Ignore.
                        }
                    }

                    // This fallback covers empty text, a parse failure and a deserializer that
                    // returned null. All three produce a default MetaFieldsModel that is cached
                    // like a parsed one.
                    if (_metaFieldsModel == null)
                    {
                        _metaFieldsModel = new MetaFieldsModel();
                    }
                }

                return _metaFieldsModel;
            }
            set
            {
                // Assigning a value equal to the cached model does nothing, which skips the
                // serialization and the SetValue call.
                if (_metaFieldsModel != value)
                {
                    _metaFieldsModel = value;
                    // A null assignment clears the MetaFields column. Any other value is
                    // serialized to JSON, so the column always mirrors the last model assigned.
                    this.MetaFields = _metaFieldsModel != null ? SimpleJson.SerializeObject(_metaFieldsModel) : null;
                }
            }
        }

        /// <summary>
        /// Typed view over the Properties text column, with the same lazy parse, silent fallback
        /// and write-back behavior as MetaFieldsModel.
        /// </summary>
        [IgnoreDataMember]
        public OrderDetailPropertiesModel OrderDetailPropertiesModel
        {
            get
            {
                // The model is parsed once and cached until a Properties change notification or a
                // ResetPartialProperties call clears the field.
                if (_orderDetailPropertiesModel == null)
                {
                    var stringValue = Properties;
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        try
                        {
                            // Try to deserialize.
                            _orderDetailPropertiesModel = SimpleJson.DeserializeObject<OrderDetailPropertiesModel>(stringValue);
                        }
                        catch
                        {
                            // Ignore.
                        }
                    }

                    if (_orderDetailPropertiesModel == null)
                    {
                        _orderDetailPropertiesModel = new OrderDetailPropertiesModel();
                    }
                }

                return _orderDetailPropertiesModel;
            }
            set
            {
                if (_orderDetailPropertiesModel != value)
                {
                    _orderDetailPropertiesModel = value;
                    // Writing Properties through SetValue keeps the stored JSON in step with the
                    // assigned model, and a null model clears the column.
                    this.Properties = _orderDetailPropertiesModel != null ? SimpleJson.SerializeObject(_orderDetailPropertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// Normalizes the status kept in MetaFields into a lowercase key with underscores. For
        /// example, "Dine In" becomes "dine_in". TakeAwayVisible compares this key against the
        /// order type values.
        /// </summary>
        [IgnoreDataMember]
        public string StatusProcessed
        {
            get
            {
                // Status comes from the MetaFieldsModel getter, which always supplies a model, so
                // an empty column yields whatever Status a default MetaFieldsModel holds.
                return this.MetaFieldsModel.Status.Replace(' ', '_').ToLowerInvariant();
            }
        }

        /// <summary>
        /// Decides whether inventory is tracked for this line. The value snapshotted in the
        /// Properties JSON wins over the live product setting.
        /// </summary>
        [IgnoreDataMember]
        public bool TrackInventoryHistorical
        {
            get
            {
                // A TrackInventory value stored on the line takes priority, so later changes to
                // the product do not alter how an existing line is treated.
                if (OrderDetailPropertiesModel != null)
                {
                    if (OrderDetailPropertiesModel.TrackInventory.HasValue)
                    {
                        return OrderDetailPropertiesModel.TrackInventory.Value;
                    }
                }

                // Without a stored value, the linked product's current setting is used, and when
                // there is no product or no setting the result is false.
                if (Product != null)
                {
                    if (Product.TrackInventory.HasValue)
                    {
                        return Product.TrackInventory.Value;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Loyalty points for the line, resolved in the same order as TrackInventoryHistorical: the
        /// stored snapshot first, then the product, then 0.
        /// </summary>
        [IgnoreDataMember]
        public decimal LoyaltyPointHistorical
        {
            get
            {
                if (OrderDetailPropertiesModel != null)
                {
                    if (OrderDetailPropertiesModel.LoyaltyPoint.HasValue)
                    {
                        return OrderDetailPropertiesModel.LoyaltyPoint.Value;
                    }
                }

                if (Product != null)
                {
                    if (Product.LoyaltyPoints.HasValue)
                    {
                        // Product.LoyaltyPoints is converted to decimal here so that both sources
                        // return the same type.
                        return (decimal)Product.LoyaltyPoints.Value;
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// Every change notification passes through here, so it is where the two JSON caches are
        /// invalidated before listeners are told about the change.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Clearing the cache on a MetaFields notification means the next MetaFieldsModel read
            // parses the new text rather than returning a stale object.
            if (propertyName == "MetaFields")
            {
                _metaFieldsModel = null;
            }
            if (propertyName == "Properties")
            {
                _orderDetailPropertiesModel = null;
            }
            // The base call comes after the cache reset, so a handler that reads MetaFieldsModel
            // or OrderDetailPropertiesModel in response sees the updated content.
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Forces the next OrderDetailPropertiesModel read to parse the Properties text again and
        /// discards any unsaved in-place edits to the cached model. The MetaFields cache is left as
        /// it is.
        /// </summary>
        public void ResetPartialProperties()
        {
            _orderDetailPropertiesModel = null;
        }

        /// <summary>
        /// Entity key. Its value also feeds the string PrimaryKey property further down.
        /// </summary>
        [PrimaryKey]
        public Guid OrderDetailId
        {
            get
            {
                return (Guid)GetValue(OrderDetailIdPropertyMetadata);
            }
            set
            {
                SetValue(OrderDetailIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Required foreign key to the owning order, typed as a non-nullable Guid, unlike the
        /// optional product, modifier, parent and server links.
        /// </summary>
        [ForeignKey(typeof(Order), "OrderId", "Order", Name = "FK_OrderDetails_Orders")]
        public Guid OrderId
        {
            get
            {
                return (Guid)GetValue(OrderIdPropertyMetadata);
            }
            set
            {
                SetValue(OrderIdPropertyMetadata, value);
            }
        }

        [ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_OrderDetails_Products")]
        public Guid? ProductId
        {
            get
            {
                return (Guid?)GetValue(ProductIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductIdPropertyMetadata, value);
            }
        }

        public string ProductName
        {
            get
            {
                return (string)GetValue(ProductNamePropertyMetadata);
            }
            set
            {
                SetValue(ProductNamePropertyMetadata, value);
            }
        }

        /// <summary>
        /// The MaxLength attributes on the text properties give the allowed column lengths, for
        /// example 255 here, 500 for ProductVariantName and 20 for FulfillmentStatus.
        /// </summary>
        [MaxLength(255)]
        public string ProductGenericName
        {
            get
            {
                return (string)GetValue(ProductGenericNamePropertyMetadata);
            }
            set
            {
                SetValue(ProductGenericNamePropertyMetadata, value);
            }
        }

        public Guid? ProductVariantId
        {
            get
            {
                return (Guid?)GetValue(ProductVariantIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductVariantIdPropertyMetadata, value);
            }
        }

        [MaxLength(500)]
        public string ProductVariantName
        {
            get
            {
                return (string)GetValue(ProductVariantNamePropertyMetadata);
            }
            set
            {
                SetValue(ProductVariantNamePropertyMetadata, value);
            }
        }

        [ForeignKey(typeof(Modifier), "ModifierId", "Modifier", Name = "FK_OrderDetails_Modifiers")]
        public Guid? ProductModifierId
        {
            get
            {
                return (Guid?)GetValue(ProductModifierIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductModifierIdPropertyMetadata, value);
            }
        }

        [MaxLength(255)]
        public string ProductModifierName
        {
            get
            {
                return (string)GetValue(ProductModifierNamePropertyMetadata);
            }
            set
            {
                SetValue(ProductModifierNamePropertyMetadata, value);
            }
        }

        [MaxLength(255)]
        public string Vendor
        {
            get
            {
                return (string)GetValue(VendorPropertyMetadata);
            }
            set
            {
                SetValue(VendorPropertyMetadata, value);
            }
        }

        [MaxLength(255)]
        public string SKU
        {
            get
            {
                return (string)GetValue(SKUPropertyMetadata);
            }
            set
            {
                SetValue(SKUPropertyMetadata, value);
            }
        }

        public int Quantity
        {
            get
            {
                return (int)GetValue(QuantityPropertyMetadata);
            }
            set
            {
                SetValue(QuantityPropertyMetadata, value);
            }
        }

        public decimal PriceBeforeTax
        {
            get
            {
                return (decimal)GetValue(PriceBeforeTaxPropertyMetadata);
            }
            set
            {
                SetValue(PriceBeforeTaxPropertyMetadata, value);
            }
        }

        public decimal PriceAfterTax
        {
            get
            {
                return (decimal)GetValue(PriceAfterTaxPropertyMetadata);
            }
            set
            {
                SetValue(PriceAfterTaxPropertyMetadata, value);
            }
        }

        public decimal DiscountAmount
        {
            get
            {
                return (decimal)GetValue(DiscountAmountPropertyMetadata);
            }
            set
            {
                SetValue(DiscountAmountPropertyMetadata, value);
            }
        }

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

        public double TaxPercentage
        {
            get
            {
                return (double)GetValue(TaxPercentagePropertyMetadata);
            }
            set
            {
                SetValue(TaxPercentagePropertyMetadata, value);
            }
        }

        public decimal TaxAmount
        {
            get
            {
                return (decimal)GetValue(TaxAmountPropertyMetadata);
            }
            set
            {
                SetValue(TaxAmountPropertyMetadata, value);
            }
        }

        public bool RequireShipping
        {
            get
            {
                return (bool)GetValue(RequireShippingPropertyMetadata);
            }
            set
            {
                SetValue(RequireShippingPropertyMetadata, value);
            }
        }

        public bool GiftCard
        {
            get
            {
                return (bool)GetValue(GiftCardPropertyMetadata);
            }
            set
            {
                SetValue(GiftCardPropertyMetadata, value);
            }
        }

        [MaxLength(255)]
        public string FulfillmentService
        {
            get
            {
                return (string)GetValue(FulfillmentServicePropertyMetadata);
            }
            set
            {
                SetValue(FulfillmentServicePropertyMetadata, value);
            }
        }

        [MaxLength(20)]
        public string FulfillmentStatus
        {
            get
            {
                return (string)GetValue(FulfillmentStatusPropertyMetadata);
            }
            set
            {
                SetValue(FulfillmentStatusPropertyMetadata, value);
            }
        }

        public double? Weight
        {
            get
            {
                return (double?)GetValue(WeightPropertyMetadata);
            }
            set
            {
                SetValue(WeightPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Raw JSON behind MetaFieldsModel. Setting it directly raises a MetaFields notification,
        /// which drops the parsed cache.
        /// </summary>
        public string MetaFields
        {
            get
            {
                return (string)GetValue(MetaFieldsPropertyMetadata);
            }
            set
            {
                SetValue(MetaFieldsPropertyMetadata, value);
            }
        }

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
        /// The creation, modification and sync timestamps carry DateTimeSerialization with
        /// DateTimeKind.Utc, so values assigned to them are expected in UTC.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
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
        /// SyncTime is the column registered as the synchronization property in _Initialize. It
        /// stays null until a value is set.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get
            {
                return (DateTime?)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }

        /// <summary>
        /// IsDeleted is the logical delete flag registered in _Initialize.
        /// </summary>
        public bool IsDeleted
        {
            get
            {
                return (bool)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }

        /// <summary>
        /// An 8-byte binary value, typed as byte[], which GetValue returns without copying it in
        /// this code.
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

        public double? DiscountPercentage
        {
            get
            {
                return (double?)GetValue(DiscountPercentagePropertyMetadata);
            }
            set
            {
                SetValue(DiscountPercentagePropertyMetadata, value);
            }
        }

        public bool Refundable
        {
            get
            {
                return (bool)GetValue(RefundablePropertyMetadata);
            }
            set
            {
                SetValue(RefundablePropertyMetadata, value);
            }
        }

        public decimal DiscountOrderAmount
        {
            get
            {
                return (decimal)GetValue(DiscountOrderAmountPropertyMetadata);
            }
            set
            {
                SetValue(DiscountOrderAmountPropertyMetadata, value);
            }
        }

        public decimal TotalDiscountAmount
        {
            get
            {
                return (decimal)GetValue(TotalDiscountAmountPropertyMetadata);
            }
            set
            {
                SetValue(TotalDiscountAmountPropertyMetadata, value);
            }
        }

        public decimal? BasePrice
        {
            get
            {
                return (decimal?)GetValue(BasePricePropertyMetadata);
            }
            set
            {
                SetValue(BasePricePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Links a modifier line to its parent line. When it is null the line is top-level, and
        /// EditModeEnable and DisplayQuantity branch on the matching OrderDetail1 navigation.
        /// </summary>
        [ForeignKey(typeof(OrderDetail), "OrderDetailId", "OrderDetail1", Name = "FK__OrderDeta__Paren__6F9F86DC")]
        public Guid? ParentOrderDetailId
        {
            get
            {
                return (Guid?)GetValue(ParentOrderDetailIdPropertyMetadata);
            }
            set
            {
                SetValue(ParentOrderDetailIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Raw JSON behind OrderDetailPropertiesModel. Writing it raises a Properties notification,
        /// which drops the parsed cache.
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
        /// Optional link to the User recorded as the server for this line. ServerVisible and
        /// ServerName read it through the Server navigation.
        /// </summary>
        [ForeignKey(typeof(User), "UserId", "Server", Name = "FK_OrderDetails_Users")]
        public Guid? ServerId
        {
            get
            {
                return (Guid?)GetValue(ServerIdPropertyMetadata);
            }
            set
            {
                SetValue(ServerIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Fulfillment records for this line. The list is created in Initialize, so a new entity
        /// starts with an empty list rather than null.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<FulfillmentDetail> FulfillmentDetails
        {
            get
            {
                return (RelatedList<FulfillmentDetail>)GetValue(FulfillmentDetailsPropertyMetadata);
            }
            set
            {
                SetValue(FulfillmentDetailsPropertyMetadata, value);
            }
        }

        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public Modifier Modifier
        {
            get
            {
                return (Modifier)GetValue(ModifierPropertyMetadata);
            }
            set
            {
                SetValue(ModifierPropertyMetadata, value);
            }
        }

        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public Order Order
        {
            get
            {
                return (Order)GetValue(OrderPropertyMetadata);
            }
            set
            {
                SetValue(OrderPropertyMetadata, value);
            }
        }

        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public Product Product
        {
            get
            {
                return (Product)GetValue(ProductPropertyMetadata);
            }
            set
            {
                SetValue(ProductPropertyMetadata, value);
            }
        }

        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<RefundDetail> RefundDetails
        {
            get
            {
                return (RelatedList<RefundDetail>)GetValue(RefundDetailsPropertyMetadata);
            }
            set
            {
                SetValue(RefundDetailsPropertyMetadata, value);
            }
        }

        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<OrderDetailProperty> OrderDetailProperties
        {
            get
            {
                return (RelatedList<OrderDetailProperty>)GetValue(OrderDetailPropertiesPropertyMetadata);
            }
            set
            {
                SetValue(OrderDetailPropertiesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Child lines, meaning those whose ParentOrderDetailId equals this OrderDetailId.
        /// DisplayPriceWithModifier, IndividualPriceWithModifier, ModifierDetail, ModifierText and
        /// CanBeMerged all read it.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<OrderDetail> OrderDetails1
        {
            get
            {
                return (RelatedList<OrderDetail>)GetValue(OrderDetails1PropertyMetadata);
            }
            set
            {
                SetValue(OrderDetails1PropertyMetadata, value);
            }
        }

        /// <summary>
        /// Parent line for a modifier line. DisplayQuantity multiplies by its Quantity, and
        /// EditModeEnable requires it to be null.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public OrderDetail OrderDetail1
        {
            get
            {
                return (OrderDetail)GetValue(OrderDetail1PropertyMetadata);
            }
            set
            {
                SetValue(OrderDetail1PropertyMetadata, value);
            }
        }

        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public OrderDetailDatas OrderDetailData
        {
            get
            {
                return (OrderDetailDatas)GetValue(OrderDetailDataPropertyMetadata);
            }
            set
            {
                SetValue(OrderDetailDataPropertyMetadata, value);
            }
        }

        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public OrderDetailData1s OrderDetailData1
        {
            get
            {
                return (OrderDetailData1s)GetValue(OrderDetailData1PropertyMetadata);
            }
            set
            {
                SetValue(OrderDetailData1PropertyMetadata, value);
            }
        }

        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public User Server
        {
            get
            {
                return (User)GetValue(ServerPropertyMetadata);
            }
            set
            {
                SetValue(ServerPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Apply price book for current order detail
        /// </summary>
        /// <param name="priceBooks">PriceBook list</param>
        /// <param name="channel">The channel</param>
        /// <param name="order">The order</param>
        public async Task ApplyPriceBook(List<PriceBook> priceBooks, string channel, Order order = null)
        {
            // When no order is passed, the line's own Order navigation is used, which may itself
            // be null if the relation is not loaded.
            if (order == null)
                order = Order;

            // Price books are applied one after another in list order, and each call is awaited
            // before the next starts. An empty list changes nothing, and a null list throws when
            // enumerated.
            foreach (var priceBook in priceBooks)
            {
                // Each call receives a new single-item list holding only this line, so the price
                // book works on this line alone within the given order and channel.
                await priceBook.ApplyPriceBook(order, channel, new List<OrderDetail>() { this });
            }
        }

        /// <summary>
        /// Constant display name for the entity type.
        /// </summary>
        [IgnoreDataMember]
        public string EntityName
        {
            get
            {
                return "Order Detail";
            }
        }

        /// <summary>
        /// The key rendered as text through Guid.ToString(), for example
        /// "3f2504e0-4f89-11d3-9a0c-0305e82c3301".
        /// </summary>
        [IgnoreDataMember]
        public string PrimaryKey
        {
            get
            {
                return this.OrderDetailId.ToString();
            }
        }

        /// <summary>
        /// Internal, non-persisted holders that other code in the assembly fills while handling
        /// refunds and receipts.
        /// </summary>
        internal List<SerialNumberData> RefundedSerialNumbers
        {
            get;
            set;
        }

        internal OrderReceiptTemplateRow ReceiptModel
        {
            get;
            set;
        }

        /// <summary>
        /// Overrides value reads so the Product navigation can be resolved through a lookup
        /// container while the entity is in the middle of attach, add, traversal or foreign-key
        /// handling. All other reads go to the base implementation.
        /// </summary>
        public override object GetValue(EntityProperty property, EntityVersion version)
        {
            // Only scalar navigation properties, the single-entity references, are considered for
            // lookup.
            var isNavigationScalarProperty = property is NavigationEntityProperty && ((NavigationEntityProperty)property).IsScalar;
            // A lookup is possible only when the entity sits in an EntityContainer that has a
            // LookupContainer. For non-scalar properties this evaluates to false without examining
            // the container.
            var hasLookup = !isNavigationScalarProperty ? false : EntityContainer is EntityContainer && ((EntityContainer)EntityContainer).LookupContainer != null;
            // Lookup is tried only during the listed transitional states. In a plain read, even
            // the Product property takes the base path.
            if (hasLookup && (IsAttaching || IsAdding || IsTraversingEntity || IsManagingForeignKeyRelationship))
            {
                // Of all scalar navigations, only Product gets this special handling.
                if (property == ProductPropertyMetadata)
                {
                    try
                    {
                        // The second argument is passed as true to LookupEntity for the Product
                        // relation.
                        var lookedUpEntity = LookupEntity((NavigationEntityProperty)property, true);
                        // A found entity is returned directly. Otherwise the entry stored in
                        // OriginalValues for Product is returned when one exists, and failing that
                        // the result is null.
                        return lookedUpEntity ?? (OriginalValues.ContainsKey(property)
                                                      ? OriginalValues[property]
                                                      : lookedUpEntity);
                    }
                    catch
                    {
                        // do nothing
                        return null;
                    }
                }
            }

            // Normal path for every other property, and for Product when no lookup applies.
            return base.GetValue(property, version);
        }

        /// <summary>
        /// Editable quantity bound to the UI, kept apart from the persisted Quantity. Changing it
        /// asks OrderViewModel to apply the new quantity and puts the edit back when that request
        /// is refused.
        /// </summary>
        [IgnoreDataMember]
        public int DetailQuantity
        {
            get
            {
                return _detailQuantity;
            }
            set
            {
                // Assigning the current value does nothing, which also ends the re-entrant reset
                // scheduled below.
                if (_detailQuantity != value)
                {
                    // Zero is a special case: the remove option is shown, and the method returns
                    // without raising a change notification or calling ChangeQuantity.
                    if (value == 0)
                    {
                        _detailQuantity = value;
                        OrderViewModel.RemoveDetailVisible = true;
                        return;
                    }

                    // Any nonzero value hides the remove option and notifies bindings before the
                    // quantity change is attempted.
                    _detailQuantity = value;
                    OrderViewModel.RemoveDetailVisible = false;
                    OnPropertyChanged("DetailQuantity");

                    // ChangeQuantity is called only when the edited value differs from the stored
                    // Quantity. A value that already matches, such as the reset assignment below,
                    // stops here.
                    if (value != Quantity)
                    {
                        // ChangeQuantity receives this line, the new value and true. A false
                        // result is treated as a refusal.
                        if (!OrderViewModel.ChangeQuantity(this, value, true))
                        {
                            // On refusal, DetailQuantity is set back to Quantity through
                            // RunOnUIThread with 500 as its second argument. For example, with
                            // Quantity 2 and a refused edit to 5, the setter runs again with 2,
                            // which equals Quantity, so no further ChangeQuantity call is made.
                            ServiceProvider.GetService<IViewService>().RunOnUIThread(() => { DetailQuantity = Quantity; }, 500);                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Backing fields for transient UI and refund state. None of them is stored through the
        /// entity property store.
        /// </summary>
        [IgnoreDataMember]
        private int _detailQuantity;
        private int _refundedQuantity;
        private int _fulfilledQuantity;
        private List<SerialNumberInputData> _serialNumberToRefund;

        private string _serialNumberDetail;
        private bool _serialNumberVisible;
        private int _originalQuantity;       

        /// <summary>
        /// Serial numbers picked for refund. The getter creates an empty list on first read, so
        /// callers can add items without a null check.
        /// </summary>
        [IgnoreDataMember]
        public List<SerialNumberInputData> SerialNumberToRefund
        {
            get
            {
                // The list is created lazily and kept, so later reads return the same instance.
                // Adding items to that list raises no change notification.
                if (_serialNumberToRefund == null)
                {
                    _serialNumberToRefund = new List<SerialNumberInputData>();
                }
                return _serialNumberToRefund;
            }
            set
            {
                if (_serialNumberToRefund != value)
                {
                    _serialNumberToRefund = value;
                    OnPropertyChanged("SerialNumberToRefund");
                }
            }
        }

        /// <summary>
        /// Line price plus the DisplayPrice of every child line. For example, a DisplayPrice of 10
        /// with children at 1.5 and 2 gives 13.5.
        /// </summary>
        [IgnoreDataMember]
        public decimal DisplayPriceWithModifier
        {
            get
            {
                // DisplayPrice is a plain settable value, so this total is only as current as the
                // last assignment to it on this line and on its children.
                decimal amount = DisplayPrice;
                if (OrderDetails1 != null && OrderDetails1.Count > 0)
                {
                    foreach (var o in OrderDetails1)
                    {
                        amount = amount + o.DisplayPrice;
                    }
                }

                return amount;
            }
        }

        /// <summary>
        /// Per-unit price label that includes modifiers. Each child's BasePrice is multiplied by
        /// that child's Quantity, and the result is prefixed with "@".
        /// </summary>
        [IgnoreDataMember]
        public string IndividualPriceWithModifier
        {
            get
            {
                decimal modifierPrices = 0;

                // A null BasePrice counts as 0, both for this line and for each child.
                modifierPrices = BasePrice ?? 0;
                if (OrderDetails1 != null && OrderDetails1.Count > 0)
                {
                    foreach (var o in OrderDetails1)
                    {
                        // For example, a BasePrice of 10 with children (1.5 × 2) and (0.5 × 1)
                        // totals 10 + 3 + 0.5 = 13.5 before formatting.
                        modifierPrices = modifierPrices + ((o.BasePrice ?? 0) * o.Quantity);
                    }
                }

                // A new CurrencyFormatConverter is created on every read, and its two false
                // arguments are passed unchanged.
                var converter = new CurrencyFormatConverter();

                return "@" + converter.Convert(modifierPrices, false, false);
            }
        }

        /// <summary>
        /// True whenever ModifierDetail yields text, which happens exactly when there is at least
        /// one child line.
        /// </summary>
        [IgnoreDataMember]
        public bool ModifierDetailVisible
        {
            get
            {
                if (!string.IsNullOrEmpty(ModifierDetail))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Joins child lines as "Modifier : &lt;qty&gt; &lt;generic name&gt;" separated by " / ",
        /// and returns an empty string when there are no children.
        /// </summary>
        [IgnoreDataMember]
        public string ModifierDetail
        {
            get
            {
                if (OrderDetails1 != null && OrderDetails1.Count > 0)
                {
                    string modifierText = "Modifier : ";
                    foreach (var o in OrderDetails1)
                    {
                        modifierText = modifierText + o.Quantity.ToString() + " " + o.ProductGenericName + " / ";
                    }
                    // The loop leaves a trailing " / ", which TrimEnd removes. For example,
                    // "Modifier : 2 Cheese / 1 Bacon / " becomes "Modifier : 2 Cheese / 1 Bacon".
                    // Any '/' or space at the end of the last name is trimmed as well.
                    modifierText = modifierText.TrimEnd(new char[] { '/', ' ' });

                    return modifierText;
                }
                return "";
            }
        }

        /// <summary>
        /// Time used for kitchen display. A line in the "refire" status reports RefireDate, and
        /// every other status reports FireDate from MetaFields.
        /// </summary>
        [IgnoreDataMember]
        public DateTime KitchenDate
        {
            get
            {
                if (this.FulfillmentStatus == "refire")
                {
                    return this.MetaFieldsModel.RefireDate;
                }
                return this.MetaFieldsModel.FireDate;
            }
        }

        /// <summary>
        /// Transient flags and snapshots kept alongside the line. The WhenLoaded values hold the
        /// status and note as first seen, so other code can compare them with current values.
        /// </summary>
        [IgnoreDataMember]
        public bool PendingAction
        {
            get;
            set;
        }

        [IgnoreDataMember]
        public string PrevFulfillmentStatus { get; set; }

        [IgnoreDataMember]
        public string FulfillmentStatusWhenLoaded { get; set; }

        [IgnoreDataMember]
        public string NoteWhenLoaded { get; set; }

        /// <summary>
        /// True when the Properties JSON carries a non-empty note. NotesVisible uses the same test.
        /// </summary>
        [IgnoreDataMember]
        public bool IsNoteVisible
        {
            get
            {
                if (OrderDetailPropertiesModel != null && !string.IsNullOrEmpty(this.OrderDetailPropertiesModel.Note))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// The refire option is offered only for lines whose FulfillmentStatus is exactly
        /// "fulfill".
        /// </summary>
        [IgnoreDataMember]
        public bool RefireVisible
        {
            get
            {
                if (this.FulfillmentStatus == "fulfill")
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Confirmation is needed for a cancelled line until the cancellation is marked confirmed
        /// in the Properties JSON.
        /// </summary>
        [IgnoreDataMember]
        public bool ConfirmVisible
        {
            get
            {
                if (this.FulfillmentStatus == "cancel" && !this.OrderDetailPropertiesModel.IsCancelConfirmed)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True for both the "fire" and "refire" statuses. FulfillmentImage maps the same two
        /// statuses to one icon.
        /// </summary>
        [IgnoreDataMember]
        public bool IsFire
        {
            get
            {
                if (this.FulfillmentStatus == "fire" || this.FulfillmentStatus == "refire")
                {
                    return true;
                }
                return false;
            }
        }

        [IgnoreDataMember]
        public bool NotesVisible
        {
            get
            {
                if (OrderDetailPropertiesModel != null && !string.IsNullOrEmpty(this.OrderDetailPropertiesModel.Note))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Returns the parent order's notes only when OrderNotesVisible is true, which guarantees
        /// Order is present and its notes non-empty. Otherwise it returns an empty string.
        /// </summary>
        [IgnoreDataMember]
        public string OrderNotes
        {
            get
            {
                if (OrderNotesVisible)
                {
                    return this.Order.Notes;
                }

                return "";
            }
        }

        /// <summary>
        /// The explicit null check is also covered by string.IsNullOrEmpty, so the test comes down
        /// to Order being present with non-empty Notes.
        /// </summary>
        [IgnoreDataMember]
        public bool OrderNotesVisible
        {
            get
            {
                if (this.Order != null && this.Order.Notes != null && !string.IsNullOrEmpty(this.Order.Notes))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Free-form modifier text slot, set and read by other code.
        /// </summary>
        [IgnoreDataMember]
        public string ModifierTextTemp
        {
            get;
            set;
        }

        /// <summary>
        /// One line per child, formatted as "&lt;qty&gt; &lt;name&gt;" and separated by newlines
        /// with none after the last. For example, children (2, Cheese) and (1, Bacon) give "2
        /// Cheese\n1 Bacon".
        /// </summary>
        [IgnoreDataMember]
        public string ModifierText
        {
            get 
            {
                string modifierText = "";
                if (OrderDetails1 != null && OrderDetails1.Count > 0)
                {
                    int index = 0;
                    foreach (var o in OrderDetails1)
                    {
                        index = index + 1;
                        modifierText = modifierText + o.Quantity.ToString() + " " + ((o.Modifier != null) ? o.Modifier.Name : o.ProductModifierName);
                        // The separator is added only while index is below the child count, which
                        // is why there is no trailing newline.
                        if (index < OrderDetails1.Count)
                        {
                            modifierText += "\n";
                        }
                    }
                }

                return modifierText; 
            }
        }

        [IgnoreDataMember]
        public bool ModifierTextVisible
        {
            get
            {
                if (!string.IsNullOrEmpty(ModifierText))
                {
                    return true;
                }

                return false;
            }
        }

        [IgnoreDataMember]
        public bool VariantTextVisible
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Variant))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Order-level charge and discount flags assigned to this line by other code. They are not
        /// persisted.
        /// </summary>
        [IgnoreDataMember]
        public decimal OrderAdditionalCharge
        {
            get;
            set;
        }

        [IgnoreDataMember]
        public bool AppyDiscount
        {
            get;
            set;
        }

        [IgnoreDataMember]
        public bool MaxDiscountReached
        {
            get;
            set;
        }

        /// <summary>
        /// Editing is allowed only for a top-level line, one with no parent, whose status is
        /// "send_to_kitchen".
        /// </summary>
        [IgnoreDataMember]
        public bool EditModeEnable
        {
            get
            {
                if (OrderDetail1 == null && this.FulfillmentStatus == "send_to_kitchen")
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// True when the product has at least one variant group. Any exception thrown while reading
        /// the product or its groups is caught and treated as false.
        /// </summary>
        [IgnoreDataMember]
        public bool VariantVisible
        {
            get
            {
                try
                {
                    if (this.Product != null && this.Product.ProductVariantGroups != null && this.Product.ProductVariantGroups.Count > 0)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Uses the stored ProductVariantName when present, and otherwise builds a name from the
        /// product's current variant groups through Variant.
        /// </summary>
        [IgnoreDataMember]
        public string ResolvedVariantName
        {
            get
            {
                if (!string.IsNullOrEmpty(this.ProductVariantName))
                {
                    return this.ProductVariantName;
                }
                else
                {
                    return Variant;
                }
            }
        }

        /// <summary>
        /// Joins each variant group's Value with "/", for example "Red/L". It yields an empty
        /// string when VariantVisible is false or no groups exist.
        /// </summary>
        [IgnoreDataMember]
        public string Variant
        {
            get
            {
                string variantName = "";
                if (this.VariantVisible)
                {
                    if (this.Product != null)
                    {
                        if (this.Product.ProductVariantGroups != null && this.Product.ProductVariantGroups.Count > 0)
                        {
                            // The unsorted list is taken first, so a failed sort below still
                            // leaves the original order in place.
                            List<ProductVariantGroup> productVariantGroups = this.Product.ProductVariantGroups.ToList();
                            try
                            {
                                // Groups are ordered by their variant's Sequence. If any group's
                                // ProductVariant is missing, or reading Sequence throws, the
                                // exception is swallowed and the unsorted list is used.
                                productVariantGroups = this.Product.ProductVariantGroups.OrderBy(o => o.ProductVariant.Sequence).ToList();
                            }
                            catch
                            { 
                            }


                            foreach (var p in productVariantGroups)
                            {
                                variantName = variantName + p.Value + "/";
                            }
                            // The Count > 0 check above guarantees at least one "/" was appended,
                            // so removing the last character is always in range.
                            variantName = variantName.Substring(0, variantName.Length - 1);
                        }
                    }
                }
                return variantName;
            }
        }

        /// <summary>
        /// True when ComboSet produces any text, which requires building the full combo string on
        /// each read.
        /// </summary>
        [IgnoreDataMember]
        public bool CombosetVisible
        {
            get
            {
                if (!string.IsNullOrEmpty(this.ComboSet))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Lists the names of products bundled into a composite product, repeating each name once
        /// per bundled unit. A non-composite line, or one without a product, returns an empty list.
        /// </summary>
        public List<string> GetComposites()
        {
            List<string> composites = new List<string>();
            if (this.Product != null)
            {
                // Only products whose Type is exactly "composite" are expanded.
                if (this.Product.Type == "composite")
                {
                    if (this.Product.ProductBundles != null)
                    {
                        foreach (ProductBundle bundle in this.Product.ProductBundles)
                        {
                            // Each bundle adds its name Quantity times. For example, a bundle with
                            // Quantity 2 of Fries adds "Fries" twice, and a Quantity of 0 or less
                            // adds nothing.
                            for (int i = 1; i <= bundle.Quantity; i++)
                            {
                                if (bundle.IncludedProduct != null && bundle.IncludedProduct.ProductHeader != null)
                                {
                                    composites.Add(bundle.IncludedProduct.ProductHeader.Name);
                                }
                                else
                                {
                                    // When the included product or its header is not loaded, both
                                    // are fetched from the product repository's entity container,
                                    // and nothing is added when either lookup returns null.
                                    ProductRepository productRepository = Container.Current.Resolve<IProductRepository>() as ProductRepository;
                                    var product = productRepository.EntityContainer.GetEntity<Product>(bundle.IncludedProduct);
                                    if (product != null)
                                    {
                                        var productHeader = productRepository.EntityContainer.GetEntity<ProductHeader>(product.ProductHeaderId);
                                        if (productHeader != null)
                                        {
                                            composites.Add(productHeader.Name);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }

            return composites;
        }

        /// <summary>
        /// Slash-separated names of the products listed in the MetaFields IncludedProductsId set.
        /// Variant products use their entry in the AppViewModel variant name dictionary when there
        /// is one, and other products use their header name.
        /// </summary>
        [IgnoreDataMember]
        public string ComboSet
        {
            get
            {
                string includedProductsText = "";
                if (this.MetaFieldsModel.IncludedProductsId != null && this.MetaFieldsModel.IncludedProductsId.Count > 0)
                {
                    // AppViewModel and the repository are resolved from the container on every
                    // read. A null repository makes the loop skip every id.
                    var vm = Container.Current.Resolve<AppViewModel>();
                    ProductRepository productRepository = Container.Current.Resolve<IProductRepository>() as ProductRepository;
                    foreach (var o in this.MetaFieldsModel.IncludedProductsId)
                    {
                        if (productRepository != null)
                        {
                            string variantName = "";

                            var product = productRepository.EntityContainer.GetEntity<Product>(o);

                            // The dictionary is consulted only for products whose Type is
                            // "variant". Ids missing from the dictionary fall back to the header
                            // name below.
                            if (product != null && product.Type == "variant")
                            {
                                if (vm.VariantNameDictionary.ContainsKey(o))
                                {
                                     variantName = vm.VariantNameDictionary[o];
                                }
                            }

                            if (product != null)
                            {
                                var productHeader = productRepository.EntityContainer.GetEntity<ProductHeader>(product.ProductHeaderId);
                                if (productHeader != null)
                                {
                                    // An id is skipped when its product or header cannot be found.
                                    // For example, ids for "Burger" and a variant named "Cola
                                    // Large" give "Burger/Cola Large".
                                    if (string.IsNullOrEmpty(variantName))
                                    {
                                        includedProductsText = includedProductsText + productHeader.Name + "/";
                                    }
                                    else
                                    {
                                        includedProductsText = includedProductsText + variantName + "/";
                                    }
                                }
                            }
                        }
                    }

                    // The trailing "/" is removed only when at least one name was added, so an
                    // all-missing id list returns an empty string.
                    if (includedProductsText.Length > 0)
                    {
                        includedProductsText = includedProductsText.Substring(0, includedProductsText.Length - 1);
                    }
                }
                return includedProductsText;
            }
        }

        /// <summary>
        /// Same joining as ComboSet, but each product's "pos_receipt" description name is used when
        /// present, with the header name as fallback. Variant names are not consulted here.
        /// </summary>
        [IgnoreDataMember]
        public string ReceiptComboSetText
        {
            get
            {
                string includedProductsText = "";
                if (this.MetaFieldsModel.IncludedProductsId != null && this.MetaFieldsModel.IncludedProductsId.Count > 0)
                {
                    ProductRepository productRepository = Container.Current.Resolve<IProductRepository>() as ProductRepository;
                    foreach (var o in this.MetaFieldsModel.IncludedProductsId)
                    {
                        if (productRepository != null)
                        {
                            var product = productRepository.EntityContainer.GetEntity<Product>(o);

                            if (product != null)
                            {
                                string name = "";
                                if (product != null && product.ProductDescriptions != null && product.ProductDescriptions.Count > 0)
                                {
                                    // The first description whose Type is "pos_receipt" is taken.
                                    var desc = product.ProductDescriptions.FirstOrDefault(o1 => o1.Type == "pos_receipt");
                                    if (desc != null)
                                    {
                                        name = desc.Name;
                                        includedProductsText = includedProductsText + name + "/";
                                    }
                                }

                                // The header name is used only when no receipt description
                                // supplied a non-empty name, so each product contributes at most
                                // one entry.
                                if (string.IsNullOrEmpty(name))
                                {
                                    var productHeader = productRepository.EntityContainer.GetEntity<ProductHeader>(product.ProductHeaderId);
                                    if (productHeader != null)
                                    {
                                        includedProductsText = includedProductsText + productHeader.Name + "/";
                                    }
                                }
                            }
                        }
                    }
                    if (includedProductsText.Length > 0)
                    {
                        includedProductsText = includedProductsText.Substring(0, includedProductsText.Length - 1);
                    }
                }
                return includedProductsText;
            }    
        }

        /// <summary>
        /// Kitchen counterpart of ReceiptComboSetText. It prefers "pos_kitchen" descriptions and
        /// otherwise falls back to the product header name.
        /// </summary>
        [IgnoreDataMember]
        public string KitchenComboSetText
        {
            get
            {
                string includedProductsText = "";
                if (this.MetaFieldsModel.IncludedProductsId != null && this.MetaFieldsModel.IncludedProductsId.Count > 0)
                {
                    ProductRepository productRepository = Container.Current.Resolve<IProductRepository>() as ProductRepository;
                    foreach (var o in this.MetaFieldsModel.IncludedProductsId)
                    {
                        if (productRepository != null)
                        {
                            var product = productRepository.EntityContainer.GetEntity<Product>(o);

                            if (product != null)
                            {
                                string name = "";
                                if (product != null && product.ProductDescriptions != null && product.ProductDescriptions.Count > 0)
                                {
                                    // The first description whose Type is "pos_kitchen" is taken.
                                    var desc = product.ProductDescriptions.FirstOrDefault(o1 => o1.Type == "pos_kitchen");
                                    if (desc != null)
                                    {
                                        name = desc.Name;
                                        includedProductsText = includedProductsText + name + "/";
                                    }
                                }

                                if (string.IsNullOrEmpty(name))
                                {
                                    var productHeader = productRepository.EntityContainer.GetEntity<ProductHeader>(product.ProductHeaderId);
                                    if (productHeader != null)
                                    {
                                        includedProductsText = includedProductsText + productHeader.Name + "/";
                                    }
                                }
                            }
                        }
                    }
                    if (includedProductsText.Length > 0)
                    {
                        includedProductsText = includedProductsText.Substring(0, includedProductsText.Length - 1);
                    }
                }
                return includedProductsText;
            }
        }

        /// <summary>
        /// Quantity shown in ModifierTitle. It is set separately from the persisted Quantity.
        /// </summary>
        [IgnoreDataMember]
        public int UserQuantity { get; set; }

        /// <summary>
        /// Label for a modifier line, such as "x 2 Cheese (Burger)" when a bundle product name is
        /// known or "x 2 Cheese" when it is not. It is empty when no Modifier is linked.
        /// </summary>
        [IgnoreDataMember]
        public string ModifierTitle
        {
            get
            {
                if (Modifier != null)
                {
                    // The bundle name stored in the Properties JSON is used first.
                    string bundleProductName = OrderDetailPropertiesModel.BundleProductName;

                    try
                    {
                        // Only when a bundle product id is stored without a name is the product
                        // looked up. Any exception during that lookup is swallowed and the stored
                        // name, possibly empty, is kept.
                        if (OrderDetailPropertiesModel.BundleProductId.HasValue && string.IsNullOrEmpty(OrderDetailPropertiesModel.BundleProductName))
                        {
                            ProductRepository productRepository = Container.Current.Resolve<IProductRepository>() as ProductRepository;
                            var product = productRepository.EntityContainer.GetEntity<Product>(OrderDetailPropertiesModel.BundleProductId.Value);
                            if (product != null)
                            {
                                var productHeader = productRepository.EntityContainer.GetEntity<ProductHeader>(product.ProductHeaderId);
                                if (productHeader != null)
                                {
                                    bundleProductName = product.ProductHeader.Name;
                                }
                            }
                        }
                    }
                    catch
                    { }

                    // The text uses UserQuantity rather than Quantity, so the label reflects
                    // whatever value was last assigned to UserQuantity.
                    if (!string.IsNullOrEmpty(bundleProductName))
                    {
                        return "x " + UserQuantity.ToString() + " " + Modifier.Name + " (" + bundleProductName + ")";
                    }
                    else
                    {
                        return "x " + UserQuantity.ToString() + " " + Modifier.Name;
                    }
                }

                return "";
            }
        }

        /// <summary>
        /// Display title chosen in order: ProductName for a product line that has a header and no
        /// modifier, the modifier's name when a Modifier is linked, and ProductGenericName
        /// otherwise or when reading the navigations throws.
        /// </summary>
        [IgnoreDataMember]
        public string Title
        {
            get
            {
                try
                {
                    if (Product != null)
                    {
                        if (Product.ProductHeader != null && Modifier == null)
                        {
                            return ProductName;
                        }
                    }

                    if (Modifier != null)
                    {
                        return Modifier.Name;
                    }
                }
                catch
                {
                }

                // Fallback reached when no branch above returned or an exception was swallowed.
                return ProductGenericName;
            }
        }

        /// <summary>
        /// Serial number display text and its visibility flag. Both raise change notifications only
        /// when the value actually changes.
        /// </summary>
        [IgnoreDataMember]
        public string SerialNumberDetail
        {
            get
            {
                return _serialNumberDetail;
            }
            set
            {
                if (_serialNumberDetail != value)
                {
                    _serialNumberDetail = value;
                    OnPropertyChanged("SerialNumberDetail");
                }
            }
        }

        [IgnoreDataMember]
        public bool SerialNumberVisible
        {
            get
            {
                return _serialNumberVisible;
            }
            set
            {
                if (_serialNumberVisible != value)
                {
                    _serialNumberVisible = value;
                    OnPropertyChanged("SerialNumberVisible");
                }
            }
        }

        /// <summary>
        /// For a modifier line, the quantity shown is its own Quantity times the parent's. For
        /// example, 2 per item on a parent of 3 shows 6. A top-level line shows its Quantity
        /// unchanged.
        /// </summary>
        [IgnoreDataMember]
        public int DisplayQuantity
        {
            get 
            {
                if (OrderDetail1 == null)
                {
                    return Quantity;
                }
                return OrderDetail1.Quantity * Quantity;
            }
        }

        /// <summary>
        /// Flags a line marked as take-away inside an order whose own processed status is dine-in,
        /// by comparing both normalized status keys with the list view model's values.
        /// </summary>
        [IgnoreDataMember]
        public bool TakeAwayVisible
        {
            get
            {
                // The order's StatusProcessed must match the dine-in value and this line's
                // StatusProcessed must match the take-away value. A missing Order gives false.
                if (this.Order != null && this.Order.StatusProcessed == ExpressOrderTypeListViewModel.DineIn.Value && StatusProcessed == ExpressOrderTypeListViewModel.TakeAway.Value)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Maps FulfillmentStatus to an icon file name. Statuses not listed here, including
        /// "cancel" and "send_to_kitchen", map to an empty string.
        /// </summary>
        [IgnoreDataMember]
        public string FulfillmentImage
        {
            get
            {
                if (this.FulfillmentStatus == "fire" || this.FulfillmentStatus == "refire")
                {
                    return "fire.png";
                }

                if (this.FulfillmentStatus == "fulfill")
                {
                    return "done.png";
                }

                if (this.FulfillmentStatus == "later")
                {
                    return "later.png";
                }

                if (this.FulfillmentStatus == "in_process")
                {
                    return "inprogress.png";
                }

                return "";
            }
        }

        /// <summary>
        /// RefundStatus text set by other code. RefundStatusVisible is true whenever it is
        /// non-empty.
        /// </summary>
        [IgnoreDataMember]
        public string RefundStatus { get; set; }

        [IgnoreDataMember]
        public bool RefundStatusVisible
        {
            get
            {
                if (string.IsNullOrEmpty(RefundStatus))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Quantity already fulfilled, bound to the UI, with a change notification on each distinct
        /// value.
        /// </summary>
        [IgnoreDataMember]
        public int FulfilledQuantity
        {
            get
            {
                return _fulfilledQuantity;
            }
            set
            {
                if (_fulfilledQuantity != value)
                {
                    _fulfilledQuantity = value;
                    OnPropertyChanged("FulfilledQuantity");
                }
            }
        }

        [IgnoreDataMember]
        public bool NotRefundable
        {
            get
            {
                return !this.Refundable;
            }
        }


        /// <summary>
        /// Quantity selected for refund. Besides its own notification, it raises
        /// "RecalculateTotalRefund" on the order view model so the refund total can be recomputed.
        /// </summary>
        [IgnoreDataMember]
        public int RefundedQuantity
        {
            get
            {
                return _refundedQuantity;
            }
            set
            {
                if (_refundedQuantity != value)
                {
                    _refundedQuantity = value;
                    OnPropertyChanged("RefundedQuantity");
                    // The OrderViewModel is resolved from the container at this point, so the view
                    // model must be registered before refund quantities are edited.
                    this.OrderViewModel.NotifyPropertyChanged("RecalculateTotalRefund");
                }
            }
        }

        /// <summary>
        /// Quantity recorded before edits, with a change notification whenever it changes.
        /// </summary>
        [IgnoreDataMember]
        public int OriginalQuantity
        {
            get
            {
                return _originalQuantity;
            }
            set
            {
                if (_originalQuantity != value)
                {
                    _originalQuantity = value;
                    OnPropertyChanged("OriginalQuantity");
                }
            }
        }

        /// <summary>
        /// True when the line takes part in a promotion as a source or a target, or has a positive
        /// item promotion or discount amount.
        /// </summary>
        [IgnoreDataMember]
        public bool HaveItemDiscountOrPromotion
        {
            get 
            {
                if (UsedAsSourcePromotion || UsedAsTargetPromotion || this.ItemPromotion > 0 || this.DiscountAmount > 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// The upper bounds for fulfill and refund quantity inputs, set by other code.
        /// </summary>
        [IgnoreDataMember]
        public int FulfillMaxValue { get; set; }

        [IgnoreDataMember]
        public int RefundMaxValue { get; set; }

        /// <summary>
        /// Pricing and tax values filled in by other code. OriginalPrice and DisplayPrice also
        /// drive OiginalPriceVisible and DisplayPriceWithModifier.
        /// </summary>
        [IgnoreDataMember]
        public decimal OriginalPrice { get; set; }

        /// <summary>
        /// ItemPromotion is the item-level promotion amount. A value above zero makes
        /// HaveItemDiscountOrPromotion true.
        /// </summary>
        [IgnoreDataMember]
        public decimal ItemPromotion { get; set; }

        [IgnoreDataMember]
        public decimal DisplayPrice { get; set; }

        [IgnoreDataMember]
        public decimal OrderAdditionalChargePromotion { get; set; }

        [IgnoreDataMember]
        public decimal OrderPromotion { get; set; }

        [IgnoreDataMember]
        public Guid? OrderPromotionId { get; set; }

        /// <summary>
        /// ItemTax and ActualTax are separate tax figures for the line, and Tax is the tax object
        /// that Details checks for the "Tax Free" case.
        /// </summary>
        [IgnoreDataMember]
        public decimal ItemTax { get; set; }

        [IgnoreDataMember]
        public decimal ActualTax { get; set; }

        [IgnoreDataMember]
        public Tax Tax { get; set; }

        [IgnoreDataMember]
        public double CustomTaxPercentage { get; set; }

        [IgnoreDataMember]
        public double CustomDiscountPercentage { get; set; }

        [IgnoreDataMember]
        public decimal CustomDiscountAmount { get; set; }  

        [IgnoreDataMember]
        public decimal PromotionDiscountAmount { get; set; }

        [IgnoreDataMember]
        public decimal PromotionRewardAmount { get; set; }   

        /// <summary>
        /// Promotion results attached to the line. Promotions drives IsHavePromotion, and both
        /// reward lists feed the PromotionDetail text.
        /// </summary>
        [IgnoreDataMember]
        public List<BuyGetReward> BuyGetRewards { get; set; }

        [IgnoreDataMember]
        public bool UsedAsTargetPromotion { get; set; }

        [IgnoreDataMember]
        public bool UsedAsSourcePromotion { get; set; }

        [IgnoreDataMember]
        public List<DiscountProductReward> DiscountProductRewards { get; set; }

        [IgnoreDataMember]
        public List<Promotion> Promotions { get; set; }

        /// <summary>
        /// Decides whether this line may be combined with an identical one. Any modifier relation,
        /// a comboset product, a note, a promotion or a positive discount blocks merging.
        /// </summary>
        [IgnoreDataMember]
        public bool CanBeMerged
        {
            get 
            {
                // Any single condition is enough to return false: having a parent, having
                // children, a Product Type of "comboset", a non-empty note in the Properties JSON,
                // any attached promotion, or a DiscountAmount above zero.
                if (this.OrderDetail1 != null || (this.OrderDetails1 != null && OrderDetails1.Count > 0) || (this.Product != null && this.Product.Type == "comboset") || !string.IsNullOrEmpty(this.OrderDetailPropertiesModel.Note) || this.IsHavePromotion || this.DiscountAmount > 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Shows the original price only when it differs from DisplayPrice. Both default to 0, so
        /// an untouched line hides it.
        /// </summary>
        [IgnoreDataMember]
        public bool OiginalPriceVisible
        {
            get
            {
                if (OriginalPrice == DisplayPrice)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Per-unit price label built from BasePrice alone, prefixed with "@". The BasePrice, which
        /// may be null, is passed to the converter unchanged.
        /// </summary>
        [IgnoreDataMember]
        public string IndividualPriceText 
        {
            get 
            {
                var converter = new CurrencyFormatConverter();

                return "@" + converter.Convert(BasePrice, false, false);
            }
        }

        /// <summary>
        /// The per-unit price is shown once the total quantity exceeds one. For modifier lines, the
        /// parent's quantity above one also counts.
        /// </summary>
        [IgnoreDataMember]
        public bool IndividualPriceTextVisible
        {
            get 
            {
                if (this.Modifier != null)
                {
                    // For example, a modifier with Quantity 1 under a parent with Quantity 3 still
                    // shows its unit price, because the displayed quantity is 3.
                    if (Quantity > 1 || (OrderDetail1 != null && OrderDetail1.Quantity > 1))
                    {
                        return true;
                    }
                }
                else
                {
                    if (Quantity > 1)
                    {
                        return true;
                    }
                }
                return false;       
            }
        }

        /// <summary>
        /// Resolves the order view model from the container on every access rather than storing a
        /// reference.
        /// </summary>
        [IgnoreDataMember]
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        /// <summary>
        /// Out-of-stock is suppressed while the active page is OrderDetail. Elsewhere it mirrors
        /// the linked product's flag and is false without a product.
        /// </summary>
        [IgnoreDataMember]
        public bool IsOutOfStock
        {
            get
            {
                if (OrderViewModel.ActivePage == ActivePage.OrderDetail)
                {
                    return false;
                }

                return this.Product != null && this.Product.IsOutOfStock;
            }
        }

        /// <summary>
        /// Mirrors the product's low-stock flag, and is false when no product is linked.
        /// </summary>
        [IgnoreDataMember]
        public bool IsLowStock
        {
            get
            {
                return this.Product != null && this.Product.IsLowStock;
            }
        }

        [IgnoreDataMember]
        public bool DetailVisible
        {
            get
            {
                if (string.IsNullOrEmpty(this.Details))
                { 
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Builds a short tax and discount summary, such as "10% Tax 5% Discount ". The text keeps
        /// its trailing space, and it is empty when neither part applies.
        /// </summary>
        [IgnoreDataMember]
        public string Details
        {
            get
            {
                string detailText = "";

                // "No Tax" is shown when the line is not taxable or when its tax object is named
                // "Tax Free" with a zero rate. Otherwise a percentage is shown only when it is
                // positive and the tax sits at the order-detail level.
                if (!Taxable || (this.Tax != null && this.Tax.Name == "Tax Free" && this.Tax.TaxRate == 0))
                {
                    detailText = detailText + "No Tax ";
                }
                else if (TaxPercentage > 0 && this.OrderDetailPropertiesModel.TaxPosition == TaxPosition.OrderDetail)
                {
                    detailText = detailText + TaxPercentage.ToString() + "% Tax ";
                }

                // A null DiscountPercentage compares as false, so the code falls through to
                // DiscountAmount. A percentage discount takes precedence over a fixed one.
                if (DiscountPercentage > 0)
                {
                    detailText = detailText + DiscountPercentage.ToString() + "% Discount ";
                }
                else if (this.DiscountAmount > 0)
                {
                    detailText = detailText + ConvertCurrency(this.DiscountAmount) + " Discount ";
                }

                return detailText;
            }
        }

        /// <summary>
        /// Shared formatting helper that creates a CurrencyFormatConverter and passes false for
        /// both extra arguments.
        /// </summary>
        private string ConvertCurrency(object value)
        {
            var converter = new CurrencyFormatConverter();

            return converter.Convert(value, false, false);
        }

        /// <summary>
        /// Both server properties depend only on whether the Server navigation is loaded.
        /// ServerName returns the user's FullName or an empty string.
        /// </summary>
        [IgnoreDataMember]
        public bool ServerVisible
        {
            get
            {
                if (Server != null)
                {
                    return true;
                }
                return false;
            }
        }

        [IgnoreDataMember]
        public string ServerName
        {
            get
            {
                if (Server != null)
                {
                    return Server.FullName;
                }
                return "";
            }
        }

        /// <summary>
        /// True when at least one promotion is attached. PromotionText, PromotionDetail and
        /// CanBeMerged all rely on it.
        /// </summary>
        [IgnoreDataMember]
        public bool IsHavePromotion
        {
            get 
            {
                if (this.Promotions != null && this.Promotions.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Combined promotion value for display, labelled "Promotion : ". It is empty when no
        /// promotion is attached.
        /// </summary>
        [IgnoreDataMember]
        public string PromotionText
        {
            get
            {
                if (IsHavePromotion)
                {
                    // For example, a discount of 2.00 plus a reward of 1.50 is shown as the
                    // formatted currency value of 3.50.
                    decimal totalPromo = this.PromotionDiscountAmount + this.PromotionRewardAmount;
                    return "Promotion : " + ConvertCurrency(totalPromo);
                }

                return "";
            }
        }

        /// <summary>
        /// Multi-line description of the promotions applied to the line. It uses the buy-get
        /// rewards first and then the discount-product rewards, and falls back to the first
        /// promotion's name when both are empty.
        /// </summary>
        [IgnoreDataMember]
        public string PromotionDetail
        {
            get
            {
                if (IsHavePromotion)
                {
                    string promoText = "";
                    bool isFirst = true;

                    // Each buy-get reward adds one line, with a newline before every entry after
                    // the first.
                    if (this.BuyGetRewards != null && this.BuyGetRewards.Count > 0)
                    {
                        foreach (var o in this.BuyGetRewards)
                        {
                            // RewardType 0 is rendered as a "Get" line with no amount. Other types
                            // are rendered as "Applied" with the resulting amount subtracted.
                            if (o.RewardType == 0)
                            {
                                if (isFirst)
                                {
                                    // The quantity shown is RewardAppliedCount × RewardQuantity.
                                    // For example, a reward applied twice with quantity 1 reads
                                    // "Name(Get 2)".
                                    promoText = promoText + o.SourcePromotion.Name + "(Get " + (o.RewardAppliedCount * o.RewardQuantity).ToString() + ")";
                                }
                                else
                                {
                                    promoText = promoText + "\n" + o.SourcePromotion.Name + "(Get " + (o.RewardAppliedCount * o.RewardQuantity).ToString() + ")";
                                }
                            }
                            else
                            {
                                if (isFirst)
                                {
                                    promoText = promoText + o.SourcePromotion.Name + "(Applied " + (o.RewardAppliedCount * o.RewardQuantity).ToString() + ") = -" + o.ResultAmount.ToString();
                                }
                                else
                                {
                                    promoText = promoText + "\n" + o.SourcePromotion.Name + "(Applied " + (o.RewardAppliedCount * o.RewardQuantity).ToString() + ") = -" + o.ResultAmount.ToString();
                                }
                            }
                            isFirst = false;
                        }
                    }

                    // Discount-product rewards are appended after the buy-get lines, each showing
                    // its formatted ResultAmount.
                    if (this.DiscountProductRewards != null && this.DiscountProductRewards.Count > 0)
                    {
                        isFirst = true;
                        foreach (var o in this.DiscountProductRewards)
                        {
                            if (isFirst)
                            {
                                promoText = promoText + o.SourcePromotion.Name + " = " + ConvertCurrency(o.ResultAmount);
                            }
                            else
                            {
                                promoText = promoText + "\n" + o.SourcePromotion.Name + " = " + ConvertCurrency(o.ResultAmount);
                            }

                            isFirst = false;
                        }
                    }

                    // When neither reward list produced text, the first attached promotion's name
                    // is used. IsHavePromotion has already guaranteed that such a promotion
                    // exists.
                    if (string.IsNullOrEmpty(promoText) && this.Promotions != null && this.Promotions.Count > 0)
                    {
                        var p = this.Promotions.FirstOrDefault();
                        promoText = promoText + p.Name;
                    }
                    return promoText;
                }
                return "";
            }
        }

        #endregion
    }
}
