/*
 * Binds an inventory item's detail screen from two sources. Value labels read paths under Item,
 * while each section's visibility and the right-hand caption read flags under Sender. The first
 * group binds each Layout next to its value label. The later stock-movement figures are bound as
 * values first and get their visibility flags in a separate block afterwards. Only Price goes
 * through the currency converter, and only UnitInStock gets a number format.
 */
namespace cyleTec {
    using System;

    using Intersoft.Fensalix;

    using cyleTec.Converters;

    public class InventoryItemDetailBindingProvider:BindingProvider
    {
        public InventoryItemDetailBindingProvider()
            : base()
        {
            // In this provider the converter is applied only to PriceValueLabel.
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();

            ItemBindingDescription itemTemplate = new ItemBindingDescription();

            this.AddBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "Sender.DimensionVisible");

            this.AddBinding("ProductTypeLayout", BindableProperties.IsVisibleProperty, "Sender.ProductTypeVisible");
            this.AddBinding("ProductTypeValueLabel", BindableProperties.TextProperty, "Item.ProductType");

            this.AddBinding("VariantSkuLayout", BindableProperties.IsVisibleProperty, "Sender.VariantSkuVisible");
            this.AddBinding("VariantSkuValueLabel", BindableProperties.TextProperty, "Item.VariantSku");

            this.AddBinding("VariantTitleLayout", BindableProperties.IsVisibleProperty, "Sender.VariantTitleVisible");
            this.AddBinding("VariantTitleValueLabel", BindableProperties.TextProperty, "Item.VariantTitle");

            this.AddBinding("PriceLayout", BindableProperties.IsVisibleProperty, "Sender.PriceVisible");
            // Price is routed through CurrencyFormatConverter, so the label shows the converter's
            // output rather than the raw value.
            this.AddBinding("PriceValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.Price") { Converter = currencyFormatConverter });

            this.AddBinding("VendorLayout", BindableProperties.IsVisibleProperty, "Sender.VendorVisible");
            this.AddBinding("VendorValueLabel", BindableProperties.TextProperty, "Item.Vendor");

            this.AddBinding("CollectionLayout", BindableProperties.IsVisibleProperty, "Sender.CollectionVisible");
            this.AddBinding("CollectionValueLabel", BindableProperties.TextProperty, "Item.Collection");

            this.AddBinding("SatuanLayout", BindableProperties.IsVisibleProperty, "Sender.SatuanVisible");
            this.AddBinding("SatuanValueLabel", BindableProperties.TextProperty, "Item.Satuan");

            this.AddBinding("TagLayout", BindableProperties.IsVisibleProperty, "Sender.TagVisible");
            this.AddBinding("TagValueLabel", BindableProperties.TextProperty, "Item.Tag");

            // OutletLayout's flag is OutletVisible, but the label bound beside it is
            // RegisterValueLabel reading Item.VRegister. OutletsLayout and OutletsValueLabel
            // further down are a separate pair.
            this.AddBinding("OutletLayout", BindableProperties.IsVisibleProperty, "Sender.OutletVisible");
            this.AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Item.VRegister");

            this.AddBinding("TitleLabel", BindableProperties.TextProperty, "Item.Title");
            // UnitInStock uses {0:n0}, so under an English culture a stock of 1500 shows as 1,500
            // and a fractional stock is rounded to a whole number.
            this.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.UnitInStock") { StringFormat = "{0:n0}" });
            this.AddBinding("RightLabel", BindableProperties.TextProperty, "Sender.RightText");

            // These stock-movement values carry no converter or format. Their visibility flags are
            // bound in the next block, so changing one of these fields means editing both places.
            this.AddBinding("OutletsValueLabel", BindableProperties.TextProperty, "Item.Outlet");
            this.AddBinding("TotalAdjustmentValueLabel", BindableProperties.TextProperty, "Item.TotalAdjustment");
            this.AddBinding("TotalOutOfStockValueLabel", BindableProperties.TextProperty, "Item.TotalOutOfStock");
            this.AddBinding("TotalRefundedValueLabel", BindableProperties.TextProperty, "Item.TotalRefunded");
            this.AddBinding("TotalModifierOrderValueLabel", BindableProperties.TextProperty, "Item.TotalModifierOrder");
            // The names differ here: GrossSaleValueLabel reads Item.TotalGrossSale, while its
            // layout's flag is Sender.GrossSaleVisible.
            this.AddBinding("GrossSaleValueLabel", BindableProperties.TextProperty, "Item.TotalGrossSale");
            this.AddBinding("StartStockValueLabel", BindableProperties.TextProperty, "Item.StartStock");
            this.AddBinding("TotalNewStockValueLabel", BindableProperties.TextProperty, "Item.TotalNewStock");
            this.AddBinding("TotalOrderValueLabel", BindableProperties.TextProperty, "Item.TotalOrder");

            // Each flag in this block controls one of the Layouts whose value labels were bound in
            // the block above.
            this.AddBinding("TotalAdjustmentLayout", BindableProperties.IsVisibleProperty, "Sender.TotalAdjustmentVisible");
            this.AddBinding("TotalOutOfStockLayout", BindableProperties.IsVisibleProperty, "Sender.TotalOutOfStockVisible");
            this.AddBinding("TotalRefundedLayout", BindableProperties.IsVisibleProperty, "Sender.TotalRefundedVisible");
            this.AddBinding("TotalModifierOrderLayout", BindableProperties.IsVisibleProperty, "Sender.TotalModifierOrderVisible");
            this.AddBinding("GrossSaleLayout", BindableProperties.IsVisibleProperty, "Sender.GrossSaleVisible");
            this.AddBinding("OutletsLayout", BindableProperties.IsVisibleProperty, "Sender.OutletsVisible");
            this.AddBinding("StartStockLayout", BindableProperties.IsVisibleProperty, "Sender.StartStockVisible");
            this.AddBinding("TotalNewStockLayout", BindableProperties.IsVisibleProperty, "Sender.TotalNewStockVisible");
            this.AddBinding("TotalOrderLayout", BindableProperties.IsVisibleProperty, "Sender.TotalOrderVisible");
        }
    }
}
