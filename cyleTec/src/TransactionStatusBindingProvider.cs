/*
 * Binds the transaction status screen. It covers a TableView of items with name, amount and image,
 * and change and totals formatted by one currency converter. It also covers print, share, pay-link
 * and WhatsApp receipt actions, and the paid, partial and change layouts read from OrderViewModel.
 * The start-new-order button always gets its text but receives a command only on macOS.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using cyleTec.Converters;

namespace cyleTec
{
    public class TransactionStatusBindingProvider : BindingProvider
    {
        public TransactionStatusBindingProvider()
        {
            // The row template takes text from Name, detail from Amount and the image from Image;
            // Amount is bound here without the currency converter, unlike the order-level amounts
            // below.
            var bindingDescriptions = new ItemBindingDescription()
            { 
                DisplayMemberPath = "Name",
                DetailMemberPath = "Amount",
                ImageMemberPath = "Image",
                ImagePlaceholder = "item_placeholder.png"
            };

            // One converter with decimals on is shared by ChangeLabel, TotalPriceLabel,
            // OutstandingLabel and TotalPaidLabel, so its settings apply to all four.
            var converter = new CurrencyFormatConverter();
            converter.isShowDecimal = true;

            AddBinding("TableView",
                            BindableProperties.ItemsSourceProperty,
                            "Items");

            AddBinding("TableView",
                            BindableProperties.ItemTemplateBindingProperty,
                            bindingDescriptions,
                            true);

            // SelectedCommand, SelectedItem and SelectedItems are all OneWay, from source to
            // table.
            AddBinding("TableView",
                           BindableProperties.SelectedCommandProperty,
                           "SelectedCommand",
                           BindingMode.OneWay);

            AddBinding("TableView",
                            BindableProperties.SelectedItemProperty,
                            "SelectedItem",
                            BindingMode.OneWay);

            AddBinding("TableView",
                            BindableProperties.SelectedItemsProperty,
                            "SelectedItems",
                            BindingMode.OneWay);

            AddBinding("ChangeLabel",
                            BindableProperties.TextProperty,
                            new BindingDescription("OrderViewModel.Change")
                            { Converter = converter });

            // TotalPriceLabel here and TotalPaidLabel below both read OrderViewModel.TotalPayed
            // through the same converter, so they show the same formatted value.
            AddBinding("TotalPriceLabel",
                            BindableProperties.TextProperty,
                            new BindingDescription("OrderViewModel.TotalPayed")
                            { Converter = converter });

            AddBinding("PrintButton",
                            BindableProperties.CommandProperty,
                            "PrintCommand");

            // ShareButton runs EmailCommand and is shown or hidden by EmailButtonVisible.
            AddBinding("ShareButton",
                BindableProperties.CommandProperty,
                            "EmailCommand");
            AddBinding("ShareButton",
                BindableProperties.IsVisibleProperty,
                            "EmailButtonVisible");

            AddBinding("StartNewOrderButton",
                            BindableProperties.TextProperty,
                            "StartNewOrderText");

            // The command binding needs both the context and its Platform to be non-null and the
            // operating system to be MacOS; if either is null or the OS differs, the button keeps
            // its text binding but gets no command from this provider.
            var context = GetService<IApplicationService>().GetContext();
            if (context != null && context.Platform != null && context.Platform.OperatingSystem == OSKind.MacOS)
            {
                AddBinding("StartNewOrderButton",
                                BindableProperties.CommandProperty,
                                "StartNewOrderCommand");
            }

            // The paid-or-partial image and the three layouts below read from OrderViewModel, the
            // same states the payment confirmation provider reads from OrderPaymentModel.
            AddBinding("PaidOrPartialImge",
                            BindableProperties.ImageSourceProperty,
                            "OrderViewModel.PaidOrPartial");

            AddBinding("PartialPaidLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderViewModel.PartialPaidVisible");

            AddBinding("ChangeLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderViewModel.ChangeVisible");

            AddBinding("PaidLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderViewModel.PaidVisible");

            AddBinding("OutstandingLabel",
                            BindableProperties.TextProperty,
                            new BindingDescription("OrderViewModel.Outstanding")
                            { Converter = converter });

            AddBinding("TotalPaidLabel",
                            BindableProperties.TextProperty,
                            new BindingDescription("OrderViewModel.TotalPayed")
                            { Converter = converter });

            AddBinding("item_layout",
                            BindableProperties.IsVisibleProperty,
                            "ItemVisible");

            // ShowDialogButton runs ShowDialogCommand, and its surrounding layout is shown by
            // ShowDialogVisible.
            AddBinding("ShowDialogButton",
                            BindableProperties.CommandProperty,
                            "ShowDialogCommand");

            AddBinding("ShowDialogLayout",
                            BindableProperties.IsVisibleProperty,
                            "ShowDialogVisible");

            // PayLinkButton is shown by EnableCyletecPayLink and runs SharePayLinkCommand.
            AddBinding("PayLinkButton",
                           BindableProperties.IsVisibleProperty,
                           "EnableCyletecPayLink");

            AddBinding("PayLinkButton",
                       BindableProperties.CommandProperty,
                       "SharePayLinkCommand");

            // For WhatsApp receipts, visibility is set on the layout rather than on the button
            // inside it, unlike the pay-link pair above.
            AddBinding("SendWhatsAppReceiptLayout",
                       BindableProperties.IsVisibleProperty,
                       "EnableWhatsappReceipt");

            AddBinding("SendWhatsAppReceiptButton",
                       BindableProperties.CommandProperty,
                       "SendWhatsAppReceiptCommand");
        }

    }
}
