/*
 * Declares the view-to-view-model bindings for the online order screens and dialogs.
 * NewOnlineOrderBindingProvider holds the shared core: a table of order lines whose row template
 * reads each item's OrderDetail, plus customer, delivery, accept and review bindings. The order
 * detail and canceled-order providers derive from it, so C# runs its constructor first and each
 * adds its own bindings on top of that set. The payment-completed and reject dialogs derive from
 * BindingProvider directly and share none of it.
 */
using System;

using Intersoft.Fensalix;
using cyleTec.Converters;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Reuses every new-order binding, including DescriptionLabel's text from DescriptionText, and
    /// then adds a visibility binding for that same label.
    /// </summary>
    public class OrderCanceledOnlineOrderDialogBindingProvider : NewOnlineOrderBindingProvider
    {
        public OrderCanceledOnlineOrderDialogBindingProvider()
        {
            // This passes a fixed false with true, the same call shape used below for the item
            // template describer and the literal captions. The value itself is passed, not a
            // property path, so the description label stays hidden on this dialog whatever
            // DescriptionText holds.
            this.AddBinding("DescriptionLabel", BindableProperties.IsVisibleProperty, false, true);
        }
    }

    /// <summary>
    /// Derives from BindingProvider directly rather than from the new-order provider, so this
    /// dialog has no item table or customer bindings.
    /// </summary>
    public class PaymentCompletedOnlineOrderDialogBindingProvider : BindingProvider
    {
        public PaymentCompletedOnlineOrderDialogBindingProvider()
        {
            // The paid image has both its visibility and its source bound, so the view model
            // controls whether an image shows and which one it is.
            this.AddBinding("PaidImage", BindableProperties.IsVisibleProperty, "PaymentImageVisible");
            this.AddBinding("PaidImage", BindableProperties.ImageSourceProperty, "PaymentImage");
            this.AddBinding("TitleText", BindableProperties.TextProperty, "Title");
            this.AddBinding("SubtitleText", BindableProperties.TextProperty, "SubtitleText");
            // The total and the paid value both read TotalAmount, so the two labels always show
            // the same value. Unlike the detail screen's total, no currency converter is applied
            // here.
            this.AddBinding("TotalValueText", BindableProperties.TextProperty, "TotalAmount");
            this.AddBinding("PaidValueText", BindableProperties.TextProperty, "TotalAmount");
            this.AddBinding("ConfirmButton", BindableProperties.CommandProperty, "ConfirmCommand");
            this.AddBinding("ViewOrderButton", BindableProperties.CommandProperty, "ViewOrderCommand");
        }
    }

    public class RejectOnlineOrderDialogBindingProvider : BindingProvider
    {
        public RejectOnlineOrderDialogBindingProvider()
        {
            // A display member path of '.' makes each row show the item itself rather than one of
            // its properties.
            ItemBindingDescription describer = new ItemBindingDescription { DisplayMemberPath = "." };
            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            // The describer is passed as the binding's value, with true, rather than as a path, so
            // every row of the table uses it as its template.
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, describer, true);
			// Selection command, item and items flow one way, from the view model to the table, in
			// this binding and the next two.
			this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWay);

            // Whether the other-reason area shows is driven by its own flag, separate from the
            // text bound to the label inside it.
            this.AddBinding("OtherReasonLayout", BindableProperties.IsVisibleProperty, "OtherReasonVisible");
            this.AddBinding("OtherReasonLabel", BindableProperties.TextProperty, "OtherReason", BindingMode.OneWay);
        }
    }

    /// <summary>
    /// Builds on the new-order bindings, so the shared order line table, the customer labels and
    /// the accept button's command and text all stay in force. This constructor then adds delivery
    /// driver, status, note, schedule and action button bindings after them.
    /// </summary>
    public class OnlineOrderDetailBindingProvider : NewOnlineOrderBindingProvider
    {
        public OnlineOrderDetailBindingProvider()
        {
			// This converter instance is separate from the one in the base constructor and is used
			// here only for the order total.
			CurrencyFormatConverter formatConverter = new CurrencyFormatConverter();

            this.AddBinding("DeliveryLayout", BindableProperties.IsVisibleProperty, "DeliveryVisible");
            this.AddBinding("DriverName", BindableProperties.TextProperty, "DriverName");
            this.AddBinding("DriverType", BindableProperties.TextProperty, "DriverType");
            this.AddBinding("DriverImage", BindableProperties.ImageSourceProperty, "DriverImage");

            // The header and footer reject buttons both read RejectVisible and RejectCommand, so
            // they show, hide and act together.
            this.AddBinding("RejectButton", BindableProperties.IsVisibleProperty, "RejectVisible");
			this.AddBinding("RejectButton", BindableProperties.CommandProperty, "RejectCommand");
            this.AddBinding("FooterRejectButton", BindableProperties.IsVisibleProperty, "RejectVisible");
            this.AddBinding("FooterRejectButton", BindableProperties.CommandProperty, "RejectCommand");
            // Only visibility is set for the accept button here. Its command and text come from
            // AcceptCommand and AcceptText, bound in the base constructor.
            this.AddBinding("AcceptButton", BindableProperties.IsVisibleProperty, "AcceptVisible");
			this.AddBinding("ReadyButton", BindableProperties.IsVisibleProperty, "ReadyVisible");
            this.AddBinding("ReadyButton", BindableProperties.CommandProperty, "ReadyCommand");
            // The complete button also takes its caption from CompleteText, so the view model can
            // change the label as well as the action.
            this.AddBinding("CompleteButton", BindableProperties.IsVisibleProperty, "CompleteVisible");
            this.AddBinding("CompleteButton", BindableProperties.CommandProperty, "CompleteCommand");
            this.AddBinding("CompleteButton", BindableProperties.TextProperty, "CompleteText");
            this.AddBinding("CheckStatusButton", BindableProperties.IsVisibleProperty, "CheckStatusVisible");
            this.AddBinding("CheckStatusButton", BindableProperties.CommandProperty, "CheckStatusCommand");
            this.AddBinding("ChangeDriverButton", BindableProperties.IsVisibleProperty, "ChangeDriverVisible");
            this.AddBinding("ChangeDriverButton", BindableProperties.CommandProperty, "ChangeDriverCommand");

            this.AddBinding("UserImage", BindableProperties.ImageSourceProperty, "ImageUrl");

            // BackButton and BackHeaderButton both run BackCommand, but only the header one has a
            // visibility binding, through BackButtonVisible.
            this.AddBinding("BackButton", BindableProperties.CommandProperty, "BackCommand");

            this.AddBinding("NoteLayout", BindableProperties.IsVisibleProperty, "NoteLayoutVisible");
            this.AddBinding("NoteLabel", BindableProperties.TextProperty, "OrderNotes");

            // The ongoing and scheduled layouts each follow their own flag, and the schedule
            // detail text comes from ScheduleFooterOrder.
            this.AddBinding("OngoingLayout", BindableProperties.IsVisibleProperty, "OngoingVisible");
            this.AddBinding("ScheduledLayout", BindableProperties.IsVisibleProperty, "ScheduledVisible");
            this.AddBinding("DeliveryScheduleDetailLabel", BindableProperties.TextProperty, "ScheduleFooterOrder");

            this.AddBinding("OrderCreateDateLabel", BindableProperties.TextProperty, "CreatedAt");

            // Dotted paths such as Order.PaymentStatus read a property of the view model's Order
            // object rather than a top-level member. Each status label's visibility is bound
            // separately from its text.
            this.AddBinding("PaymentStatusLabel", BindableProperties.TextProperty, "Order.PaymentStatus");
            this.AddBinding("PaymentStatusLabel", BindableProperties.IsVisibleProperty, "PaymentStatusVisible");
            this.AddBinding("FulfillmentStatusLabel", BindableProperties.TextProperty, "Order.FulfillmentStatusText");
            this.AddBinding("FulfillmentStatusLabel", BindableProperties.IsVisibleProperty, "FulfillmentStatusVisible");
            // The order total passes through the currency converter, so the label shows formatted
            // money rather than the raw TotalAmount value.
            this.AddBinding("TotalPaymentLabel", BindableProperties.TextProperty, new BindingDescription("Order.TotalAmount") { Converter = formatConverter });
			this.AddBinding("BackHeaderButton", BindableProperties.IsVisibleProperty, "BackButtonVisible");
            this.AddBinding("BackHeaderButton", BindableProperties.CommandProperty, "BackCommand");
        }
    }

    /// <summary>
    /// Base set for the online order screens. Derived providers inherit everything declared here,
    /// so changing a binding in this constructor also changes the order detail and canceled-order
    /// dialogs.
    /// </summary>
    public class NewOnlineOrderBindingProvider : BindingProvider
    {
        public NewOnlineOrderBindingProvider()
        {
			// Both converters are created once per provider and shared by every row binding that
			// uses them.
			CurrencyFormatConverter formatConverter = new CurrencyFormatConverter();
			PriceBeforeLabelStyleConverter styleConverter = new PriceBeforeLabelStyleConverter();

            // Row template: paths here resolve against each item in Items, and most go through its
            // OrderDetail. TransactionName and TransactionAmount instead read Title and Amount on
            // the item directly.
            ItemBindingDescription describer = new ItemBindingDescription();
            describer.AddBinding("VariantLayout", BindableProperties.IsVisibleProperty, "OrderDetail.VariantVisible");
            describer.AddBinding("VariantLabel", BindableProperties.TextProperty, "OrderDetail.ResolvedVariantName");
            // Text2 gets two bindings: its visibility here, and its text from IndividualPriceText
            // further down.
            describer.AddBinding("Text2", BindableProperties.IsVisibleProperty, "OrderDetail.IndividualPriceTextVisible");
            describer.AddBinding("OutOfStockLayout", BindableProperties.IsVisibleProperty, "OrderDetail.IsOutOfStock");
            describer.AddBinding("DetailsLayout", BindableProperties.IsVisibleProperty, "OrderDetail.DetailVisible");
            describer.AddBinding("CombosetLayout", BindableProperties.IsVisibleProperty, "OrderDetail.CombosetVisible");
            describer.AddBinding("PromotionLayout", BindableProperties.IsVisibleProperty, "OrderDetail.IsHavePromotion");
            // PriceBeforeLabel takes three bindings. Its visibility comes from
            // OiginalPriceVisible, its text from OriginalPrice formatted as currency, and its
            // style attributes from the same OriginalPrice through the style converter.
            describer.AddBinding("PriceBeforeLabel", BindableProperties.IsVisibleProperty, "OrderDetail.OiginalPriceVisible");
            describer.AddBinding("Text2", BindableProperties.TextProperty, "OrderDetail.IndividualPriceText");
            describer.AddBinding("DetailsLabel", BindableProperties.TextProperty, "OrderDetail.Details");
            describer.AddBinding("CombosetLabel", BindableProperties.TextProperty, "OrderDetail.ComboSet");
            describer.AddBinding("NumberLabel", BindableProperties.TextProperty, "OrderDetail.Quantity");
            describer.AddBinding("ModifierTitleLabel", BindableProperties.TextProperty, "OrderDetail.ModifierTitle");
            describer.AddBinding("TotalPriceLabel", BindableProperties.TextProperty, new BindingDescription("OrderDetail.DisplayPrice") { Converter = formatConverter });
            describer.AddBinding("PromotionLabel", BindableProperties.TextProperty, "OrderDetail.PromotionDetail");
            describer.AddBinding("PriceBeforeLabel", BindableProperties.TextProperty, new BindingDescription("OrderDetail.OriginalPrice") { Converter = formatConverter });
            describer.AddBinding("PriceBeforeLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("OrderDetail.OriginalPrice") { Converter = styleConverter });
			describer.AddBinding("SerialNumberLabel", BindableProperties.IsVisibleProperty, new BindingDescription("OrderDetail.SerialNumberVisible"));
            describer.AddBinding("TransactionName", BindableProperties.TextProperty, "Title");
            describer.AddBinding("TransactionAmount", BindableProperties.TextProperty, new BindingDescription("Amount") { Converter = formatConverter });
            describer.AddBinding("TextLabel", BindableProperties.TextProperty, new BindingDescription("OrderDetail.Title"));
            // Note visibility and note text are one-way, and the text path reaches two levels
            // down, through OrderDetailPropertiesModel.
            describer.AddBinding("NoteDetailLayout", BindableProperties.IsVisibleProperty, new BindingDescription("OrderDetail.IsNoteVisible", BindingMode.OneWay));
            describer.AddBinding("NoteLabelDetail", BindableProperties.TextProperty, new BindingDescription("OrderDetail.OrderDetailPropertiesModel.Note", BindingMode.OneWay));
            describer.AddBinding("ServerItemLayout", BindableProperties.IsVisibleProperty, "OrderDetail.ServerVisible");
            describer.AddBinding("ServerItemLabel", BindableProperties.TextProperty, "OrderDetail.ServerName");
            describer.AddBinding("RefundStatusLabel", BindableProperties.TextProperty, new BindingDescription("OrderDetail.RefundStatus"));

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            // The describer is handed over as a value with true, which makes it the template for
            // every table row.
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, describer, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWay);

            // Outside the template these paths refer to the view model itself, so Title here is
            // the view model's title, not a row's.
            this.AddBinding("OrderReferenceLabel", BindableProperties.TextProperty, "Title");
            this.AddBinding("ItemsCountLabel", BindableProperties.TextProperty, "ItemCountAndDeliveryService");
            this.AddBinding("CustomerNameLabel", BindableProperties.TextProperty, "CustomerName");
            this.AddBinding("CustomerPhoneLabel", BindableProperties.TextProperty, "CustomerPhone");
            this.AddBinding("CustomerAddressLabel", BindableProperties.TextProperty, "CustomerAddress");
            // The address label has both its text and its visibility bound, so the view model can
            // hide it independently of its text.
            this.AddBinding("CustomerAddressLabel", BindableProperties.IsVisibleProperty, "CustomerAddressVisible");

            // The review and accept buttons each get a command here and a caption a few lines
            // below, from ReviewText and AcceptText.
            this.AddBinding("ReviewButton", BindableProperties.CommandProperty, "ReviewCommand");
            this.AddBinding("AcceptButton", BindableProperties.CommandProperty, "AcceptCommand");
            this.AddBinding("DescriptionLabel", BindableProperties.TextProperty, "DescriptionText");
            this.AddBinding("ReviewButton", BindableProperties.TextProperty, "ReviewText");
            this.AddBinding("AcceptButton", BindableProperties.TextProperty, "AcceptText");
            this.AddBinding("DeliveryProviderLabel", BindableProperties.TextProperty, "DeliveryService");
        }
    }
}
