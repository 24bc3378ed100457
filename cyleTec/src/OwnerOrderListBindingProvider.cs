/*
 * Binds the owner's order list. Each row shows the date, amount, reference, cashier, notes, a
 * draft marker and two status labels. The TableView is wired to the view model's items,
 * batch-update flag, selection, and edit and select commands, and a separate button runs the
 * filter command.
 */
using Intersoft.Fensalix;
using cyleTec.Converters;
using System;

namespace cyleTec
{
    public class OwnerOrderListBindingProvider : BindingProvider
    {
        public OwnerOrderListBindingProvider()
        {
            var ownerOrderListItemTemplate = new ItemBindingDescription();

            var currencyConverter = new CurrencyFormatConverter();
            var statusConverter = new OwnerOrderListStatusConverter();
            var timeConverter = new TimeConverter();

            ownerOrderListItemTemplate.AddBinding("NoteLayout", BindableProperties.IsVisibleProperty, "NoteVisible");
            ownerOrderListItemTemplate.AddBinding("NoteLabel", BindableProperties.TextProperty, "Notes");
            ownerOrderListItemTemplate.AddBinding("DraftLabel", BindableProperties.IsVisibleProperty, "IsDraft");
            // The date shown is ClosedDate passed through the time converter, and the price is
            // TotalAmount through the currency converter.
            ownerOrderListItemTemplate.AddBinding("OrderDateLabel", BindableProperties.TextProperty, new BindingDescription("ClosedDate") { Converter = timeConverter });
            ownerOrderListItemTemplate.AddBinding("OrderPriceLabel", BindableProperties.TextProperty, new BindingDescription("TotalAmount") { Converter = currencyConverter });
            ownerOrderListItemTemplate.AddBinding("OrderNumberLabel", BindableProperties.TextProperty, "OrderReference");
            ownerOrderListItemTemplate.AddBinding("CashierImage", BindableProperties.ImageSourceProperty, "OwnerOrderIconUri");
            ownerOrderListItemTemplate.AddBinding("CashierNameLabel", BindableProperties.TextProperty, "OwnerCashierName");
            // Each status label is bound twice from the same text: once for the Text shown, and
            // once through the status converter for its style attributes, so the style follows the
            // status text.
            ownerOrderListItemTemplate.AddBinding("PaymentStatusLabel", BindableProperties.TextProperty, "PaymentStatusText");
            ownerOrderListItemTemplate.AddBinding("FulfillmentStatusLabel", BindableProperties.TextProperty, "FulfillmentStatusText");
            ownerOrderListItemTemplate.AddBinding("PaymentStatusLabel", BindableProperties.StyleAttributesProperty, new BindingDescription ("PaymentStatusText") {Converter = statusConverter});
            ownerOrderListItemTemplate.AddBinding("FulfillmentStatusLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("FulfillmentStatusText") { Converter = statusConverter });

            AddBinding("TableView", BindableProperties.IsBatchUpdatingProperty, "IsBatchUpdating");
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, ownerOrderListItemTemplate, true);
            AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            // Single and multiple selection are both two-way, so selections made in the table are
            // written back to the view model.
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            // The navigation target is passed as a value rather than a path, with the true flag,
            // and names OwnerOrderListDetailViewModel as the target of row detail navigation.
            AddBinding("TableView", BindableProperties.DetailNavigationTargetProperty, new NavigationTarget(typeof(ViewModels.OwnerOrderListDetailViewModel)), true);
            
            AddBinding("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
        }
    }
}
