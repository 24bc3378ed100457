/*
 * Binds the payment screen. It covers a TableView of payments with a row template and totals,
 * change and remaining amounts formatted by one currency converter. It also covers quick-cash
 * buttons, payment-mode layouts, the on-account, loyalty and store-credit areas, and customer and
 * server controls, many reached through the OrderViewModel property of the source. Two groups are
 * conditional: phone-only bindings, and server controls added only when the resolved
 * AppEcosystemListing reports ServiceEnable. Both checks run once in the constructor, so a later
 * change to either has no effect on a provider already built.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Converters;
using Intersoft.AppFramework;

namespace cyleTec
{
    public class TransactionBindingProvider : BindingProvider
    {
        public TransactionBindingProvider()
        {
            // The row template takes text from Text and its image from Image, with
            // item_placeholder.png as placeholder; further row bindings are added to it below, all
            // before it is attached to the TableView.
            ItemBindingDescription bindingDescriptions;
            bindingDescriptions = new ItemBindingDescription()
            {
                DisplayMemberPath = "Text",
                ImageMemberPath = "Image",
                ImagePlaceholder = "item_placeholder.png"
            };
            // This one converter instance, with isShowDecimal set to true, is shared by every
            // formatted binding here: row amounts, total, quick-cash captions, change, remaining,
            // on-account and store credit. Changing its settings changes all of them at once.
            var converter = new CurrencyFormatConverter();
            converter.isShowDecimal = true;
            // Each row's Text2 label shows the item's PaymentAmount through the shared currency
            // converter.
            bindingDescriptions.AddBinding("Text2",
                                           BindableProperties.TextProperty,
                                           new BindingDescription("PaymentAmount")
                                               {Converter = converter});
            // The device kind is read from the application context at construction. On a phone,
            // the provider adds the AdditionalInfoLabel visibility row binding and six order-level
            // button commands; on other kinds it adds none of them.
            if (ServiceProvider.GetService<IApplicationService>().GetContext().Device.Kind == DeviceKind.Phone)
            {
                // This row binding shares a description with the text binding added after the if
                // block, so on phones AdditionalInfoLabel has both visibility and text bound, and
                // elsewhere only text.
                bindingDescriptions.AddBinding("AdditionalInfoLabel",
                                               BindableProperties.IsVisibleProperty,
                                               "AdditionalInfoVisible");
                AddBinding("AddNoteButton",
                           BindableProperties.CommandProperty,
                           "OrderViewModel.AddNoteCommand");

                AddBinding("EditNoteButton",
                           BindableProperties.CommandProperty,
                           "OrderViewModel.ChangeNoteCommand");

                // AddCustomerCommand is also bound to AddCustomerButton further down for every
                // device kind, so on a phone two button ids can reach the same command.
                AddBinding("InsertCustomerButton",
                       BindableProperties.CommandProperty,
                       "OrderViewModel.AddCustomerCommand");

                AddBinding("RemoveCustomerButton",
                       BindableProperties.CommandProperty,
                       "OrderViewModel.RemoveCustomerCommand");

                AddBinding("ChangeCustomerButton",
                       BindableProperties.CommandProperty,
                       "OrderViewModel.ChangeCustomerCommand");

                AddBinding("PromotionButton",
                       BindableProperties.CommandProperty,
                       "OrderViewModel.AppliedPromotionListCommand");
            }
            // Added for every device kind, this binding takes the row label's text from the nested
            // PaymentType.AdditionalInfo path of each item.
            bindingDescriptions.AddBinding("AdditionalInfoLabel",
                                           BindableProperties.TextProperty,
                                           "PaymentType.AdditionalInfo");

            AddBinding("TableView",
                            BindableProperties.ItemsSourceProperty,
                            "Items");

            AddBinding("TableView",
                            BindableProperties.ItemTemplateBindingProperty,
                            bindingDescriptions,
                            true);

            AddBinding("TableView",
                            BindableProperties.EditActionCommandProperty,
                            "EditActionCommand");

            AddBinding("TableView",
                            BindableProperties.SelectedCommandProperty,
                            "SelectedCommand");

            // SelectedItem and SelectedItems flow OneWay from the source, while EditActionCommand
            // and SelectedCommand above use the call's default mode.
            AddBinding("TableView",
                            BindableProperties.SelectedItemProperty,
                            "SelectedItem",
                            BindingMode.OneWay);

            AddBinding("TableView",
                            BindableProperties.SelectedItemsProperty,
                            "SelectedItems",
                            BindingMode.OneWay);

            AddBinding("TotalPriceLabel",
                            BindableProperties.TextProperty,
                            new BindingDescription("OrderViewModel.TotalPrice")
                            { Converter = converter });

            // Quick-cash captions: for i from 1 to 4, the id and path are built by appending i, so
            // i = 3 binds RecommendedCashButton3's text to RecommendedCash3, formatted through the
            // shared converter.
            for (var i = 1; i <= 4; i++)
            {
                AddBinding("RecommendedCashButton" + i,
                           BindableProperties.TextProperty,
                           new BindingDescription("RecommendedCash" + i)
                           { Converter = converter });
            }

            // Command bindings run for i from 1 to 5; for example, i = 5 binds
            // RecommendedCashButton5 to RecommendedCashCommand5.
            for (var i = 1; i <= 5; i++)
            {
                AddBinding("RecommendedCashButton" + i,
                           BindableProperties.CommandProperty,
                           "RecommendedCashCommand" + i);
            }

            // InitialPaymentVisible, MultiPaymentVisible and QuickCashVisible are top-level source
            // properties, not OrderViewModel members.
            AddBinding("InitialPaymentLayout",
                            BindableProperties.IsVisibleProperty,
                            "InitialPaymentVisible");

            AddBinding("MultiPaymentLayout",
                            BindableProperties.IsVisibleProperty,
                            "MultiPaymentVisible");

            AddBinding("ChangeLabel",
                            BindableProperties.TextProperty,
                            new BindingDescription("OrderViewModel.Change")
                            { Converter = converter });

            AddBinding("CompleteOrderButton",
                            BindableProperties.CommandProperty,
                            "CompleteOrderCommand");

            AddBinding("MarkAsPartialButton",
                            BindableProperties.CommandProperty,
                            "MarkAsPartialCommand");

            AddBinding("AddAnotherPaymentButton",
                            BindableProperties.CommandProperty,
                            "AddAnotherPaymentCommand");

            AddBinding("QuickCashLayout",
                            BindableProperties.IsVisibleProperty,
                            "QuickCashVisible");

            // CustomerLayout and NoCustomerLayout take separate flags, and nothing here ties one
            // to the negation of the other.
            AddBinding("CustomerLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderViewModel.CustomerLayoutVisible");

            AddBinding("NoCustomerLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderViewModel.NoCustomerVisible");

            // The customer name path goes four levels deep, so it resolves through whatever Order
            // and Customer objects OrderViewModel holds at the time.
            AddBinding("CustomerNameLabel",
                            BindableProperties.TextProperty,
                            "OrderViewModel.Order.Customer.FullName");

            AddBinding("RemainingLabel",
                            BindableProperties.TextProperty,
                            new BindingDescription("OrderViewModel.Remaining")
                            { Converter = converter });

            AddBinding("RemainingLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderViewModel.RemainingVisible");

            AddBinding("TotalPriceLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderViewModel.TotalVisible");

            AddBinding("OnAccountLayout",
                            BindableProperties.IsVisibleProperty,
                            "OnAccountVisible");

            AddBinding("LoyaltyPointLayout",
                            BindableProperties.IsVisibleProperty,
                            "LoyaltyPointVisible");

            AddBinding("StoreCreditLayout",
                            BindableProperties.IsVisibleProperty,
                            "StoreCreditVisible");

            AddBinding("OnAccountLabel",
                            BindableProperties.TextProperty,
                            new BindingDescription("OrderViewModel.Order.Customer.AccountBalanceProcessed")
                            { Converter = converter });

            // LoyaltyPointLabel has no converter, unlike the on-account and store-credit labels
            // beside it, so the loyalty value is shown as the source gives it rather than in
            // currency format.
            AddBinding("LoyaltyPointLabel",
                            BindableProperties.TextProperty,
                            new BindingDescription("OrderViewModel.Order.Customer.LoyaltyPointsProcessed"));

            AddBinding("StoreCreditLabel",
                            BindableProperties.TextProperty,
                            new BindingDescription("OrderViewModel.Order.Customer.StoreCreditProcessed")
                            { Converter = converter });

            AddBinding("OnAccountButton",
                            BindableProperties.CommandProperty,
                            "OnAccountCommand");

            AddBinding("LoyaltyPointButton",
                            BindableProperties.CommandProperty,
                            "LoyaltyPointCommand");

            AddBinding("StoreCreditButton",
                            BindableProperties.CommandProperty,
                            "StoreCreditCommand");

            AddBinding("AddCustomerButton",
                            BindableProperties.CommandProperty,
                            "OrderViewModel.AddCustomerCommand");

            // ServerLayout's visibility is bound in every configuration, outside the ServiceEnable
            // check that guards the rest of the server controls.
            AddBinding("ServerLayout",
                            BindableProperties.IsVisibleProperty,
                            "OrderViewModel.ServerLayoutVisible");

            // Server controls are bound only when the container-resolved AppEcosystemListing has
            // ServiceEnable set at construction time; otherwise none of the seven bindings below
            // are added.
            if (Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>().ServiceEnable)
            {
                // ServerLine reuses CustomerLayoutVisible, so the line shows and hides with the
                // customer layout, not with ServerLayoutVisible.
                AddBinding("ServerLine",
                            BindableProperties.IsVisibleProperty,
                            "OrderViewModel.CustomerLayoutVisible");

                AddBinding("ServerNameLabel",
                                BindableProperties.TextProperty,
                                "OrderViewModel.ServerName");

                AddBinding("AddServerButton",
                                BindableProperties.CommandProperty,
                                "OrderViewModel.AddServerCommand");

                AddBinding("RemoveServerButton",
                                BindableProperties.CommandProperty,
                                "OrderViewModel.RemoveServerCommand");

                AddBinding("ChangeServerButton",
                                BindableProperties.CommandProperty,
                                "OrderViewModel.ChangeServerCommand");

                // The two icons run their own payment-specific commands, separate from the server
                // button commands above.
                AddBinding("RemoveServerIcon",
                                BindableProperties.CommandProperty,
                                "OrderViewModel.RemoveServerPaymentCommand");

                AddBinding("ChangeServerIcon",
                                BindableProperties.CommandProperty,
                                "OrderViewModel.ChangeServerPaymentCommand");
            }
        }
    }
}
