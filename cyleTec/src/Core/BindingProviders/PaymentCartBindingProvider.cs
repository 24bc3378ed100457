/*
 * Builds the bindings for an order payment or cart screen: an item template for each order line,
 * the order totals, and the note, customer and server sections, most of them read through
 * OrderViewModel. When the object being built is a CartBindingProvider, the constructor skips the
 * item template and wires the remove and change icons to the cart commands instead of the payment
 * ones. Server bindings are added only when the resolved AppEcosystemListing reports ServiceEnable
 * at construction time.
 */
using cyleTec.Converters;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using System;

namespace cyleTec.Core.BindingProviders
{
    public class PaymentCartBindingProvider : BindingProvider
    {
        public PaymentCartBindingProvider()
            : base()
        {
            // One instance of each converter is shared by every binding below that formats a price
            // or styles a before-price label.
            var currencyConverter = new CurrencyFormatConverter();
            var priceBeforeStyleConverter = new PriceBeforeLabelStyleConverter();

            // Row text comes from the nested path Product.ProductHeader.Name; the bindings added
            // to listItemBinding target named elements inside each row and read paths on that
            // row's item.
            var listItemBinding = new ItemBindingDescription()
            {
                DisplayMemberPath = "Product.ProductHeader.Name",
            };
            listItemBinding
                .AddBinding("Text2", BindableProperties.IsVisibleProperty, "IndividualPriceTextVisible")
                .AddBinding("OutOfStockLayout", BindableProperties.IsVisibleProperty, "IsOutOfStock")
                .AddBinding("DetailsLayout", BindableProperties.IsVisibleProperty, "DetailVisible")
                .AddBinding("VariantLayout", BindableProperties.IsVisibleProperty, "VariantVisible")
                .AddBinding("PriceBeforeLabel", BindableProperties.IsVisibleProperty, "OiginalPriceVisible")
                .AddBinding("Text2", BindableProperties.TextProperty, "IndividualPriceText")
                .AddBinding("DetailsLabel", BindableProperties.TextProperty, "Details")
                .AddBinding("VariantLabel", BindableProperties.TextProperty, "Variant")
                .AddBinding("NumberLabel", BindableProperties.TextProperty, "Quantity")
                .AddBinding("TotalPriceLabel", BindableProperties.TextProperty, new BindingDescription("DisplayPrice") { Converter = currencyConverter })
                .AddBinding("PromotionLayout", BindableProperties.IsVisibleProperty, "IsHavePromotion")
                .AddBinding("PromotionLabel", BindableProperties.TextProperty, "PromotionDetail")
                .AddBinding("PriceBeforeLabel", BindableProperties.TextProperty, new BindingDescription("OriginalPrice") { Converter = currencyConverter })
                .AddBinding("PriceBeforeLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("OriginalPrice") { Converter = priceBeforeStyleConverter })
                .AddBinding("SerialNumberLayout", BindableProperties.IsVisibleProperty, "SerialNumberVisible")
                .AddBinding("SerialNumberLabel", BindableProperties.TextProperty, "SerialNumberDetail");

            // Table rows come from OrderViewModel.Items, so the view model must expose an
            // OrderViewModel property; the selection bindings that follow use SelectedItem and
            // SelectedItems on the view model itself.
            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "OrderViewModel.Items");
            // In C# the runtime type is already the most derived type while a base constructor
            // runs, so this check is true when a CartBindingProvider is being built; in that case
            // the item template above is not attached to the table.
            if (!(this is CartBindingProvider)) this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, listItemBinding, true);
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay)
                .AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay)
                .AddBinding("PromotionButton", BindableProperties.CommandProperty, "OrderViewModel.AppliedPromotionListCommand")
                .AddBinding("ManageCardButton", BindableProperties.CommandProperty, "OrderViewModel.ManageCardsCommand")
                .AddBinding("TotalTextLabel", BindableProperties.TextProperty, new BindingDescription("OrderViewModel.TotalText"))
                .AddBinding("TotalLabel", BindableProperties.TextProperty, new BindingDescription("OrderViewModel.TotalPrice") { Converter = currencyConverter })

                .AddBinding("CustomerLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.CustomerLayoutVisible")
                .AddBinding("NoteLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.NoteLayoutVisible")
                .AddBinding("NoteLabel", BindableProperties.TextProperty, "OrderViewModel.Order.Notes")

                .AddBinding("SerialNumberButton", BindableProperties.CommandProperty, "OrderViewModel.SerialNumberCommand")

                .AddBinding("AddNoteButton", BindableProperties.CommandProperty, "OrderViewModel.AddNoteCommand")
                .AddBinding("EditNoteButton", BindableProperties.CommandProperty, "OrderViewModel.ChangeNoteCommand");
            // Cart objects wire RemoveNoteIcon to RemoveNoteCommand; all others use
            // RemoveNotePaymentCommand.
            if (!(this is CartBindingProvider)) this.AddBinding("RemoveNoteIcon", BindableProperties.CommandProperty, "OrderViewModel.RemoveNotePaymentCommand");
            else this.AddBinding("RemoveNoteIcon", BindableProperties.CommandProperty, "OrderViewModel.RemoveNoteCommand");
            // The customer icons and the change-note icon follow the same split, while the
            // customer buttons added next use the same commands for both kinds.
            if (!(this is CartBindingProvider))
            {
                this.AddBinding("RemoveCustomerIcon", BindableProperties.CommandProperty, "OrderViewModel.RemoveCustomerPaymentCommand")
                .AddBinding("ChangeCustomerIcon", BindableProperties.CommandProperty, "OrderViewModel.ChangeCustomerPaymentCommand")
                .AddBinding("ChangeNoteIcon", BindableProperties.CommandProperty, "OrderViewModel.ChangeNotePaymentCommand");
            }
            else
            {
                this.AddBinding("RemoveCustomerIcon", BindableProperties.CommandProperty, "OrderViewModel.RemoveCustomerCommand")
                .AddBinding("ChangeCustomerIcon", BindableProperties.CommandProperty, "OrderViewModel.ChangeCustomerCommand")
                .AddBinding("ChangeNoteIcon", BindableProperties.CommandProperty, "OrderViewModel.ChangeNoteCommand");
            }

            this.AddBinding("AddCustomerButton", BindableProperties.CommandProperty, "OrderViewModel.AddCustomerCommand")
                .AddBinding("RemoveCustomerButton", BindableProperties.CommandProperty, "OrderViewModel.RemoveCustomerCommand")
                .AddBinding("ChangeCustomerButton", BindableProperties.CommandProperty, "OrderViewModel.ChangeCustomerCommand")
                .AddBinding("CustomerNameLabel", BindableProperties.TextProperty, "OrderViewModel.CustomerName")
                .AddBinding("CustomerIdLabel", BindableProperties.TextProperty, "OrderViewModel.CustomerId")
                .AddBinding("CustomerIcon", BindableProperties.ImageSourceProperty, "OrderViewModel.CustomerImage")
                ;

            // ServerLayout visibility is bound whatever the ServiceEnable setting; the rest of the
            // server section depends on it.
            this.AddBinding("ServerLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.ServerLayoutVisible");

            // The flag is read once here, so a later change to ServiceEnable neither adds nor
            // removes server bindings on a provider that already exists.
            if (Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>().ServiceEnable)
            {
                // ServerLine shows or hides with CustomerLayoutVisible rather than with a
                // server-specific flag.
                this.AddBinding("ServerLine", BindableProperties.IsVisibleProperty, "OrderViewModel.CustomerLayoutVisible")
                    .AddBinding("ServerNameLabel", BindableProperties.TextProperty, "OrderViewModel.ServerName")
                    .AddBinding("AddServerButton", BindableProperties.CommandProperty, "OrderViewModel.AddServerCommand")
                    .AddBinding("RemoveServerButton", BindableProperties.CommandProperty, "OrderViewModel.RemoveServerCommand")
                    .AddBinding("ChangeServerButton", BindableProperties.CommandProperty, "OrderViewModel.ChangeServerCommand");

                // Server icons split by runtime type in the same way as the customer and note
                // icons.
                if (!(this is CartBindingProvider))
                {
                    this.AddBinding("RemoveServerIcon", BindableProperties.CommandProperty, "OrderViewModel.RemoveServerPaymentCommand")
                    .AddBinding("ChangeServerIcon", BindableProperties.CommandProperty, "OrderViewModel.ChangeServerPaymentCommand");
                }
                else
                {
                    this.AddBinding("RemoveServerIcon", BindableProperties.CommandProperty, "OrderViewModel.RemoveServerCommand")
                        .AddBinding("ChangeServerIcon", BindableProperties.CommandProperty, "OrderViewModel.ChangeServerCommand");
                }
            }
        }
    }
}
