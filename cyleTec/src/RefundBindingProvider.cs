/*
 * Wires the refund screen. A row template binds each line's name, quantity, prices, modifiers,
 * promotion, refund status and an editable refund quantity. The TableView takes its rows, editing
 * mode and both single and multiple selection from the view model. Row actions pass the row item
 * itself to view model commands through the "." path. Outside the list, four refund totals share
 * one currency converter, and a button and a switch drive refunding everything and using store
 * credit.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Converters;

using Intersoft.Fensalix.Services.PushNotification;

namespace cyleTec
{
    public class RefundBindingProvider:BindingProvider
    {
        public RefundBindingProvider()
        {
          
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
            // Used only on PriceBeforeLabel, where it derives the label's style attributes from
            // OriginalPrice.
            PriceBeforeLabelStyleConverter priceBeforeLabelStyleConverter = new PriceBeforeLabelStyleConverter();


            // DisplayMemberPath names ProductGenericName as the member used to display a row item.
            var itemTemplate = new ItemBindingDescription {DisplayMemberPath = "ProductGenericName"};

            // The "." path binds the parameter to the row item itself, so WarningCommand on the
            // view model receives the line the button belongs to.
            itemTemplate.AddBinding("FloatButton", BindableProperties.CommandParameterProperty,".");
            itemTemplate.AddViewModelBinding("FloatButton", BindableProperties.CommandProperty, "WarningCommand");
            // FloatButton visibility comes from NotRefundable, while the selection placeholder is
            // enabled by Refundable, which is a separate item property.
            itemTemplate.AddBinding("FloatButton", BindableProperties.IsVisibleProperty, "NotRefundable");
            itemTemplate.AddBinding("selection_placeholder", BindableProperties.IsEnabledProperty, "Refundable");

            itemTemplate.AddBinding("Text2", BindableProperties.TextProperty, "IndividualPriceWithModifier");
            itemTemplate.AddBinding("Text2", BindableProperties.IsVisibleProperty, "IndividualPriceTextVisible");
            itemTemplate.AddBinding("ModifierLayout", BindableProperties.IsVisibleProperty, "ModifierDetailVisible");
            itemTemplate.AddBinding("ModifierLabel", BindableProperties.TextProperty, "ModifierDetail");
            itemTemplate.AddBinding("OutOfStockLayout",BindableProperties.IsVisibleProperty,"IsOutOfStock");
            itemTemplate.AddBinding("DetailsLabel", BindableProperties.TextProperty, "Details");
            itemTemplate.AddBinding("DetailsLayout", BindableProperties.IsVisibleProperty, "DetailVisible");
            itemTemplate.AddBinding("NumberLabel", BindableProperties.TextProperty, "OriginalQuantity");
            itemTemplate.AddBinding("TotalPriceLabel", BindableProperties.TextProperty, new BindingDescription("DisplayPriceWithModifier") { Converter = currencyFormatConverter });
            itemTemplate.AddBinding("RefundStatusLabel", BindableProperties.IsVisibleProperty, "RefundStatusVisible");
            itemTemplate.AddBinding("RefundStatusLabel", BindableProperties.TextProperty, "RefundStatus");
            
            // Same pattern for the quantity editor: ClickCommand on the view model receives the
            // row item as its parameter.
            itemTemplate.AddBinding("RefundQuantityEditText", BindableProperties.CommandParameterProperty, ".");
            itemTemplate.AddViewModelBinding("RefundQuantityEditText", BindableProperties.CommandProperty, "ClickCommand");
            // Both editor bindings use TwoWay with the PropertyChanged trigger, so
            // RefundedQuantity and RefundMaxValue on the item are updated on every change.
            itemTemplate.AddBinding("RefundQuantityEditText", BindableProperties.ValueProperty, new BindingDescription("RefundedQuantity", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));
            itemTemplate.AddBinding("RefundQuantityEditText", BindableProperties.ValueMemberPathProperty, new BindingDescription("RefundMaxValue", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));
            
            itemTemplate.AddBinding("PromotionLabel", BindableProperties.TextProperty, "PromotionDetail");
            itemTemplate.AddBinding("PromotionLayout", BindableProperties.IsVisibleProperty, "IsHavePromotion");
            // PriceBeforeLabel binds OriginalPrice twice: through the currency converter for its
            // text and through the style converter for its style attributes. One change to
            // OriginalPrice therefore refreshes both.
            itemTemplate.AddBinding("PriceBeforeLabel", BindableProperties.TextProperty, new BindingDescription("OriginalPrice") { Converter = currencyFormatConverter });
            itemTemplate.AddBinding("PriceBeforeLabel", BindableProperties.IsVisibleProperty, "OiginalPriceVisible");
            itemTemplate.AddBinding("PriceBeforeLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("OriginalPrice") { Converter = priceBeforeLabelStyleConverter });

            // These two labels read Gateway and Amount, a different set of properties from the
            // line fields above, within the same template.
            itemTemplate.AddBinding("TransactionName", BindableProperties.TextProperty, "Gateway");
            itemTemplate.AddBinding("TransactionAmount", BindableProperties.TextProperty, new BindingDescription("Amount") { Converter = currencyFormatConverter });

          
            // IsEditing on the view model drives the TableView's editing mode.
            AddBinding("TableView", BindableProperties.IsEditingProperty, "IsEditing");
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            // Attaches the row template configured above as the TableView's item template.
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);

            // SelectedItem and SelectedItems are both TwoWay, so selections made in the view are
            // written back to the view model.
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            // The four totals use the converter created at the top, so they format the same way as
            // the row prices.
            AddBinding("RefundedSubtotalLabel", BindableProperties.TextProperty, new BindingDescription("SubtotalRefund") { Converter = currencyFormatConverter });
            AddBinding("RefundedTaxLabel", BindableProperties.TextProperty, new BindingDescription("TaxRefund") { Converter = currencyFormatConverter });
            AddBinding("RemainingLabel", BindableProperties.TextProperty, new BindingDescription("RemainingOnOrder") { Converter = currencyFormatConverter });
            AddBinding("RefundedTotalLabel", BindableProperties.TextProperty, new BindingDescription("TotalRefund") { Converter = currencyFormatConverter });
            AddBinding("RefundAllButton",BindableProperties.CommandProperty,"RefundAllCommand");
            AddBinding("SwitchLayout", BindableProperties.IsVisibleProperty, "SwitchVisible");
            // TwoWay with the PropertyChanged trigger means each toggle of the switch updates
            // UseStoreCredit on the view model immediately.
            AddBinding("UseStoreCredit", BindableProperties.ValueProperty, new BindingDescription("UseStoreCredit", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));
        }
    }
}
