/*
 * Binds the order detail screen to its view model. Each table row gets its content from an item
 * template whose paths start at OrderDetail, Transaction or Title. Screen-level bindings come from
 * two places: paths under OrderViewModel cover the order, customer and notes, and properties on
 * the root view model cover statuses, visibility flags and most action commands. The
 * ShowTadaButton command is bound only when a service, resolved as the provider is built, reports
 * that feature enabled.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using cyleTec.Converters;
using cyleTec.Services;

namespace cyleTec.Core.BindingProviders
{
    public class OrderListDetailBindingProvider : BindingProvider
    {
        public OrderListDetailBindingProvider()
        {
            // The three converters are created once and shared by every binding that names them.
            // formatConverter alone formats five values: the row total, the original price, the
            // transaction amount and both order totals.
            CurrencyFormatConverter formatConverter = new CurrencyFormatConverter();
            PriceBeforeLabelStyleConverter priceLabelConverter = new PriceBeforeLabelStyleConverter();
            VoidOrderConverter voidConverter = new VoidOrderConverter();
            ItemBindingDescription itemTemplate = new ItemBindingDescription();
            //Order Table
            itemTemplate.AddBinding("VariantLayout", BindableProperties.IsVisibleProperty, "OrderDetail.VariantVisible");
            itemTemplate.AddBinding("VariantLabel", BindableProperties.TextProperty, "OrderDetail.ResolvedVariantName");
            // Text2 is bound twice, here for visibility and below for its text from
            // IndividualPriceText, and the two bindings are independent of each other.
            itemTemplate.AddBinding("Text2", BindableProperties.IsVisibleProperty, "OrderDetail.IndividualPriceTextVisible");
            itemTemplate.AddBinding("OutOfStockLayout", BindableProperties.IsVisibleProperty, "OrderDetail.IsOutOfStock");
            itemTemplate.AddBinding("DetailsLayout", BindableProperties.IsVisibleProperty, "OrderDetail.DetailVisible");
            itemTemplate.AddBinding("CombosetLayout", BindableProperties.IsVisibleProperty, "OrderDetail.CombosetVisible");
            itemTemplate.AddBinding("PromotionLayout", BindableProperties.IsVisibleProperty, "OrderDetail.IsHavePromotion");
            // PriceBeforeLabel takes three bindings: visibility from OiginalPriceVisible, text
            // from OriginalPrice through the currency converter, and style attributes from that
            // same OriginalPrice through priceLabelConverter.
            itemTemplate.AddBinding("PriceBeforeLabel", BindableProperties.IsVisibleProperty, "OrderDetail.OiginalPriceVisible");
            itemTemplate.AddBinding("Text2", BindableProperties.TextProperty, "OrderDetail.IndividualPriceText");
            itemTemplate.AddBinding("DetailsLabel", BindableProperties.TextProperty, "OrderDetail.Details");
            itemTemplate.AddBinding("CombosetLabel", BindableProperties.TextProperty, "OrderDetail.ComboSet");
            itemTemplate.AddBinding("NumberLabel", BindableProperties.TextProperty, "OrderDetail.Quantity");
            itemTemplate.AddBinding("ModifierTitleLabel", BindableProperties.TextProperty, "OrderDetail.ModifierTitle");
            itemTemplate.AddBinding("TotalPriceLabel", BindableProperties.TextProperty, new BindingDescription("OrderDetail.DisplayPrice") { Converter = formatConverter });
            itemTemplate.AddBinding("RefundStatusLabel", BindableProperties.TextProperty, "OrderDetail.RefundStatus");
            itemTemplate.AddBinding("PromotionLabel", BindableProperties.TextProperty, "OrderDetail.PromotionDetail");
            itemTemplate.AddBinding("PriceBeforeLabel", BindableProperties.TextProperty, new BindingDescription("OrderDetail.OriginalPrice") { Converter = formatConverter });
            itemTemplate.AddBinding("PriceBeforeLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("OrderDetail.OriginalPrice") { Converter = priceLabelConverter });
            itemTemplate.AddBinding("TransactionName", BindableProperties.TextProperty, "Title");
            // TransactionName and TransactionAmount read Title and Transaction.Amount rather than
            // anything under OrderDetail, so these two labels fill from a different member of the
            // row item than the line-item labels do.
            itemTemplate.AddBinding("TransactionAmount", BindableProperties.TextProperty, new BindingDescription("Transaction.Amount") { Converter = formatConverter });
            itemTemplate.AddBinding("TextLabel", BindableProperties.TextProperty, new BindingDescription("OrderDetail.Title"));
            itemTemplate.AddBinding("SerialNumberLabel", BindableProperties.TextProperty, new BindingDescription("OrderDetail.SerialNumberDetail"));
            itemTemplate.AddBinding("SerialNumberLabel", BindableProperties.IsVisibleProperty, new BindingDescription("OrderDetail.SerialNumberVisible"));
            // The row title's style comes from FulfillmentStatus through voidConverter, so the
            // same text can render differently depending on that status.
            itemTemplate.AddBinding("TextLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("OrderDetail.FulfillmentStatus") { Converter = voidConverter });
            
            // The note bindings state OneWay explicitly. The note text is read through
            // OrderDetailPropertiesModel, one level deeper than the other row paths.
            itemTemplate.AddBinding("NoteDetailLayout", BindableProperties.IsVisibleProperty, new BindingDescription("OrderDetail.IsNoteVisible", BindingMode.OneWay));
            itemTemplate.AddBinding("NoteLabelDetail", BindableProperties.TextProperty, new BindingDescription("OrderDetail.OrderDetailPropertiesModel.Note", BindingMode.OneWay));

            itemTemplate.AddBinding("ServerItemLayout", BindableProperties.IsVisibleProperty, "OrderDetail.ServerVisible");
            itemTemplate.AddBinding("ServerItemLabel", BindableProperties.TextProperty, "OrderDetail.ServerName");

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            // TableView receives the template once all row bindings have been added to it, and
            // uses it to bind each item in Items.
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            // The selected command flows from the view model to the table. Item selection bindings
            // are OneWayToSource: the table pushes selections into the view model, and the view
            // model cannot set the selection back through them.
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWayToSource);

            // From here the paths walk into OrderViewModel for totals, customer and notes.
            // TotalLabel and OrderListDetailTotalLabel both show Order.TotalAmount through the
            // same converter.
            this.AddBinding("TotalTextLabel", BindableProperties.TextProperty, new BindingDescription("OrderViewModel.TotalText"));
            this.AddBinding("TotalLabel", BindableProperties.TextProperty, new BindingDescription("OrderViewModel.Order.TotalAmount") { Converter = formatConverter });
            this.AddBinding("CustomerLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.CustomerLayoutVisible");
            this.AddBinding("CustomerNameLabel", BindableProperties.TextProperty, "OrderViewModel.Order.Customer.FullName");
            this.AddBinding("CustomerIdLabel", BindableProperties.TextProperty, "OrderViewModel.Order.Customer.Id");
            this.AddBinding("NoteLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.NoteLayoutVisible");
            this.AddBinding("NoteLabel", BindableProperties.TextProperty, "OrderViewModel.Order.Notes");

            // The service is resolved from the container once, when the provider is built, so
            // TadaEnable is read only at that moment. If it is false, ShowTadaButton gets no
            // command binding, and turning the flag on later does not add one to this instance.
            AppEcosystemListing service = Container.Current.Resolve<AppEcosystemListing>();

            if (service.TadaEnable)
            {
                this.AddBinding("ShowTadaButton", BindableProperties.CommandProperty, "ShowTadaCommand");
            }

            this.AddBinding("AddOrEditNoteButton", BindableProperties.CommandProperty, "OrderViewModel.AddOrEditNoteCommand");
            this.AddBinding("RemoveNoteIcon", BindableProperties.CommandProperty, "OrderViewModel.RemoveNoteCommand");
            this.AddBinding("ChangeNoteIcon", BindableProperties.CommandProperty, "OrderViewModel.ChangeNoteCommand");
            this.AddBinding("AddCustomerButton", BindableProperties.CommandProperty, "OrderViewModel.AddCustomerCommand");
            // The remove and change customer actions are each bound to both a button and an icon,
            // and each pair shares one command.
            this.AddBinding("RemoveCustomerButton", BindableProperties.CommandProperty, "OrderViewModel.RemoveCustomerCommand");
            this.AddBinding("RemoveCustomerIcon", BindableProperties.CommandProperty, "OrderViewModel.RemoveCustomerCommand");
            this.AddBinding("ChangeCustomerButton", BindableProperties.CommandProperty, "OrderViewModel.ChangeCustomerCommand");
            this.AddBinding("ChangeCustomerIcon", BindableProperties.CommandProperty, "OrderViewModel.ChangeCustomerCommand");
            // ProcessTopUpCommand is read from the root view model, unlike the note and customer
            // commands just above, which live under OrderViewModel.
            this.AddBinding("ProcessTopUpButton", BindableProperties.CommandProperty, "ProcessTopUpCommand");

            // This converter is used only for the PaymentStatusLabel style below, where it turns
            // PaymentStatus into style attributes.
            TextLabelStyleConverter converter = new TextLabelStyleConverter();
            // Only the receipt command sits under OrderViewModel. Refund, fulfill and the other
            // order actions that follow come from the root view model.
            this.AddBinding("ReceiptButton", BindableProperties.CommandProperty, "OrderViewModel.PrintFromOrderListCommand");
            this.AddBinding("RefundButton", BindableProperties.CommandProperty, "RefundCommand");
            this.AddBinding("FulfillButton", BindableProperties.CommandProperty, "FulfillCommand");
            this.AddBinding("PrintNotFulfillButton", BindableProperties.CommandProperty, "PrintNotFulfillCommand");
            this.AddBinding("EditOrderButton", BindableProperties.CommandProperty, "EditOrderCommand");
            this.AddBinding("SendAcknowledgeButton", BindableProperties.CommandProperty, "SendAcknowledgeCommand");
            this.AddBinding("OrderListDetailTotalLabel", BindableProperties.TextProperty, new BindingDescription("OrderViewModel.Order.TotalAmount") { Converter = formatConverter });
            this.AddBinding("PaymentStatusLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("OrderViewModel.Order.PaymentStatus") { Converter = converter });
            // OrderStatusLabel and VoidLabel both display OrderStatusText, but they take their
            // visibility from IsNotVoid and IsVoid respectively, so which one appears depends on
            // those flags. The fulfillment and payment status labels are also shown only while
            // IsNotVoid is true.
            this.AddBinding("OrderStatusLabel", BindableProperties.IsVisibleProperty, "IsNotVoid");
            this.AddBinding("OrderStatusLabel", BindableProperties.TextProperty, "OrderStatusText");
            this.AddBinding("VoidLabel", BindableProperties.IsVisibleProperty, "IsVoid");
            this.AddBinding("VoidLabel", BindableProperties.TextProperty, "OrderStatusText");
            this.AddBinding("FulfillmentStatusLabel", BindableProperties.IsVisibleProperty, "IsNotVoid");
            this.AddBinding("PaymentStatusLabel", BindableProperties.IsVisibleProperty, "IsNotVoid");
            this.AddBinding("FulfillmentStatusLabel", BindableProperties.TextProperty, "FulfillmentStatus");
            this.AddBinding("PaymentStatusLabel", BindableProperties.TextProperty, "PaymentStatusText");
            this.AddBinding("CashierLabel", BindableProperties.TextProperty, "CashierName");
            // The order number comes from OrderReferenceAndChannelOrderId on the order itself, not
            // from a root property.
            this.AddBinding("OrderNumberLabel", BindableProperties.TextProperty, "OrderViewModel.Order.OrderReferenceAndChannelOrderId");
            this.AddBinding("MovieDetailLabel", BindableProperties.IsVisibleProperty, "MovieDetailVisible");
            this.AddBinding("MovieDetailLabel", BindableProperties.TextProperty, "MovieDetail");
            // MakePaymentButton, VoidButton and ShareLinkButton each carry a visibility flag and a
            // command bound separately, so the command binding does not depend on the flag.
            this.AddBinding("MakePaymentButton", BindableProperties.IsVisibleProperty, "MakePaymentVisible");
            this.AddBinding("NoPaidLayout", BindableProperties.IsVisibleProperty, "NoPaidVisible");
            this.AddBinding("VoidButton", BindableProperties.IsVisibleProperty, "VoidVisible");
            this.AddBinding("VoidButton", BindableProperties.CommandProperty, "VoidCommand");
            this.AddBinding("MakePaymentButton", BindableProperties.CommandProperty, "MakePaymentCommand");
            this.AddBinding("PrintMPosButton", BindableProperties.CommandProperty, "PrintMPosCommand");
            this.AddBinding("SendToKitchenButton", BindableProperties.CommandProperty, "SendToKitchenDisplayCommand");
            this.AddBinding("ShareLinkButton", BindableProperties.IsVisibleProperty, "ShareLinkVisible");
            this.AddBinding("ShareLinkButton", BindableProperties.CommandProperty, "ShareLinkCommand");
        }
    }
}
