/*
 * Declares how a table of order items is bound. The table's rows, selection and commands come from
 * the binding source. Each row's labels and layouts are bound to properties of its own item
 * through an item template description. The constructor builds that row-level description first
 * and then attaches it to TableView alongside the list-level bindings, so the wiring is fixed
 * once, when the provider is created.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Converters;

namespace cyleTec.Core.BindingProviders
{
    public class ItemToSplitBindingProvider : BindingProvider
    {
        public ItemToSplitBindingProvider()
        {
            // These converters are created once and shared by every binding that names them;
            // currencyConv serves both TotalPriceLabel and the text of PriceBeforeLabel.
            var currencyConv = new CurrencyFormatConverter();
            var priceBeforeConv = new PriceBeforeLabelStyleConverter();
            var voidOrderConverter = new VoidOrderConverter();
            // Row template: each row's image comes from the item's FulfillmentImage, with a named
            // placeholder image set alongside it.
            var templateBindingDescription = new ItemBindingDescription() 
            { 
                ImageMemberPath = "FulfillmentImage", 
                ImagePlaceholder = "item_placehoder.png",
            };
            // Paths in these bindings resolve against each row's item, not the list's source. One
            // element can take several bindings, as Text2 and VariantLabel do for both visibility
            // and text.
            templateBindingDescription.AddBinding("ProductModifierLabel", BindableProperties.IsVisibleProperty, "ModifierTextVisible");
            templateBindingDescription.AddBinding("VariantLabel", BindableProperties.IsVisibleProperty, "VariantTextVisible");
            templateBindingDescription.AddBinding("Text2", BindableProperties.IsVisibleProperty, "IndividualPriceTextVisible");
            templateBindingDescription.AddBinding("OutOfStockLayout", BindableProperties.IsVisibleProperty, "IsOutOfStock");
            templateBindingDescription.AddBinding("DetailsLayout", BindableProperties.IsVisibleProperty, "DetailVisible");
            templateBindingDescription.AddBinding("VariantLayout", BindableProperties.IsVisibleProperty, "VariantVisible");
          
            templateBindingDescription.AddBinding("Text2", BindableProperties.TextProperty, "IndividualPriceText");
            templateBindingDescription.AddBinding("DetailsLabel", BindableProperties.TextProperty, "Details");
            templateBindingDescription.AddBinding("VariantLabel", BindableProperties.TextProperty, "Variant");
            templateBindingDescription.AddBinding("NumberLabel", BindableProperties.TextProperty, "DisplayQuantity");
            templateBindingDescription.AddBinding("ModifierTitleLabel", BindableProperties.TextProperty, "ModifierTitle");
            templateBindingDescription.AddBinding("TotalPriceLabel", BindableProperties.TextProperty, new BindingDescription("DisplayPrice") { Converter = currencyConv });

            templateBindingDescription.AddBinding("PromotionLayout", BindableProperties.IsVisibleProperty, "IsHavePromotion");
            templateBindingDescription.AddBinding("TakeAwayLayout", BindableProperties.IsVisibleProperty, "TakeAwayVisible");
            templateBindingDescription.AddBinding("PriceBeforeLabel", BindableProperties.IsVisibleProperty, "OiginalPriceVisible");
            
            templateBindingDescription.AddBinding("PromotionLabel", BindableProperties.TextProperty, "PromotionDetail");
            // PriceBeforeLabel reads OriginalPrice twice: once through the currency converter for
            // its text, and once through priceBeforeConv for its style attributes.
            templateBindingDescription.AddBinding("PriceBeforeLabel", BindableProperties.TextProperty, new BindingDescription("OriginalPrice") { Converter = currencyConv });
            templateBindingDescription.AddBinding("PriceBeforeLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("OriginalPrice") { Converter = priceBeforeConv });


            templateBindingDescription.AddBinding("ProductNameLabel", BindableProperties.TextProperty, "Title");
            // The product name's style comes from FulfillmentStatus via voidOrderConverter, while
            // its text comes from Title.
            templateBindingDescription.AddBinding("ProductNameLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("FulfillmentStatus") { Converter = voidOrderConverter });
            templateBindingDescription.AddBinding("ProductModifierLabel", BindableProperties.TextProperty, "ModifierText");

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            // The template description is passed as the binding value with isLocal set, unlike the
            // path-based bindings around it.
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, templateBindingDescription, isLocal: true);
            // Both selection bindings are TwoWay, so a selection made in the table is written back
            // to SelectedItem and SelectedItems on the binding source.
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", mode: BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", mode: BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "ChangeQuantityCommand");
        }
    }
}
