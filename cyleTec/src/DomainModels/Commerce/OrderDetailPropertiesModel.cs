/*
 * Holds the extra data stored with one order line: modifier and bundle details, tax placement,
 * notes, loyalty, commission, buying prices, serial numbers, outlet and listing ids, and digital
 * redeem results. Its one piece of logic is DetailModel, which parses the JSON string in
 * Properties into a typed bundle model on first read, chosen by Type, and writes it back to
 * Properties when set. DigitalProductData pairs a DigitalProductItem, a setting with a quantity,
 * with its redeem result.
 */
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Services;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
	public class OrderDetailPropertiesModel : ModelBase
	{
        /// <summary>
        /// Cache behind DetailModel; null means not parsed yet or no typed model for the current
        /// Type.
        /// </summary>
        private ProductBundleDetailModel _detailModelBase;
        
        /// <summary>
        /// Puts tax at order level and starts the modifier composite and serial number lists empty
        /// and UIType as an empty string, so none of them is null on a new instance.
        /// </summary>
        public OrderDetailPropertiesModel()
        {
            TaxPosition = TaxPosition.Order;
            ModifierProductComposites = new List<ProductBundleItemDetailModel>();
            SerialNumbers = new List<SerialNumberData>();
            UIType = "";
        }

        public string CustomizePreviewUrl { get;set; }
        
        public string ModifierProductType { get; set; }

        public Guid? ModifierProductId { get; set; }

        public Guid? BundleProductId { get; set; }

        public string BundleProductName { get; set; }

        public string ModifierProductSkU { get; set; }

        public double? ModifierProductQuantity { get; set; }

        //for bundle quantity, can be null
        public List<ProductBundleItemDetailModel> ModifierProductComposites { get; set; }

        public string Type { get; set; }

        public TaxPosition TaxPosition { get; set; }

        public string TaxType { get; set; }

        public string Properties { get; set; }

        public string Note { get; set; }

        public bool IsCancelConfirmed { get; set; }

        public ItemTax ItemTax { get; set; }
        
        public string UIType { get; set; }

        public bool? TrackInventory { get; set; }

        public decimal? LoyaltyPoint { get; set; }

        public decimal? Commission { get; set; }

        /// <summary>
        /// to Save the buying prices
        /// </summary>
        public Dictionary<string, List<BuyingPriceData>> BuyingPrices { get; set; }

        /// <summary>
        /// to Known The Tracking Method (First in First Out / Last in First Out)
        /// </summary>
        public string CostingTrackingMethod { get; set; }

        public DateTime InsertedDate { get; set; }
      
        public List<SerialNumberData> SerialNumbers { get; set; }
      
        public Guid? OutletId { get; set; }
        public string OutletName { get; set; }
        public string ServerName { get; set; }

        public string EAN { get; set; }

        public Guid? ListingId { get; set; }
        public string ProductExternalReferenceId { get; set; }
        /// <summary>
        /// Left out of data contract serialization so only the Properties string is stored.
        /// </summary>
        [IgnoreDataMember]
        public ProductBundleDetailModel DetailModel
        {
            get
            {
                // Parses only while the cache is empty: "composite" and "composite_variant" give a
                // CompositeProductDetailModel, "comboset" a CombosetProductDetailModel, and any
                // other Type leaves null and retries on the next read. Changing Type or Properties
                // later does not clear the cache.
                if (this._detailModelBase == null)
                {
                    var properties = this.Properties;
                    if (this.Type == "composite")
                        this._detailModelBase = SimpleJson.DeserializeObject<CompositeProductDetailModel>(properties);
                    else if (this.Type == "composite_variant")
                        this._detailModelBase = SimpleJson.DeserializeObject<CompositeProductDetailModel>(properties);
                    else if (this.Type == "comboset")
                        this._detailModelBase = SimpleJson.DeserializeObject<CombosetProductDetailModel>(properties);
                }

                return this._detailModelBase;
            }

            set
            {
                // A value that differs by the != check replaces the cache and is serialized into
                // Properties, or Properties becomes null for null; setting the already cached
                // model does nothing, so edits made to it after a get do not reach Properties this
                // way.
                if (this._detailModelBase != value)
                {
                    this._detailModelBase = value;
                    this.Properties = this._detailModelBase != null ? SimpleJson.SerializeObject(this._detailModelBase) : null;
                }
            }
        }

        public List<DigitalProductData> DigitalRedeemInfos { get; set; }

    }

    public class DigitalProductItem : DigitalProductSetting
    {
        public int Quantity { get; set; }
    }

    public class DigitalProductData
    {
        public DigitalProductItem Data { get; set; }
        public RedeemResultObject Result { get; set; }
    }
}
