/*
 * Collects the extra settings stored with a product: page metadata, price entries, manufacturing
 * and work order durations, price override, digital product, receipt template, scale, kiosk and
 * shipping settings, and commissions. The smaller classes below hold properties for variant
 * groups, vendors, customer wishlists and self service kiosk display.
 */
using cyleTec.DomainModels.Services;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
	public class ProductPropertyModel
	{
        public string PageTitle { get; set; }
        
        public string MetaDescription { get; set; }

		public List<PriceModel> Prices { get; set; }

        public bool CanBeManufactured { get; set; }

        public bool CanOverridePrice { get; set; }

        public int WorkOrderDuration { get; set; }

        public int WorkOrderExtendDuration { get; set; }

		//digital product
		public bool IsDigitalProduct { get; set; }

		/// <summary>
		/// DigitalProduct is a separate object not tied to IsDigitalProduct here, so it may be null
		/// even when the flag is true.
		/// </summary>
		public DigitalProductSetting DigitalProduct { get; set; }

		//Receipt
		public Guid ReceiptTemplateId { get; set; }

		//Scales
		public bool NeedScale { get; set; }

        public bool IsCustomizable { get; set; }

        public SSKMetadata SSKSetting { get; set; }
		public Dictionary<string,string> DORBEBEX { get; set; }
        public List<string> SupportedShippingTypes { get; set; }

        public bool KioskVisible { get; set; }

        /// <summary>
        /// A product-wide commission and a per-outlet commission list are stored side by side; this
        /// class does not choose between them.
        /// </summary>
        public ProductCommission Commision { get; set; }
        public List<ProductOutletCommission> OutletCommissions { get; set; }
    }

    public class ProductVariantGroupPropertiesModel
    {
        public string ExternalImageUrl { get; set; }
    }

    public class VendorPropertiesModel
    {
        public string VendorCode { get; set; }
    }

    public class CustomerWishlistPropertiesModel
    {
        public string WishlistType { get; set; }
        public List<Guid> OutletIds { get; set; }
    }

    //Self Service Kiosk
    public class SSKMetadata
    {
        public bool HidePriceInList { get; set; }
        public bool HidePriceInDetail { get; set; }
        public string QuantityVisibility { get; set; }
        public bool ExcludeLoyalty { get; set; }
    }
}
