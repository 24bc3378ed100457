/*
 * Declares the bindings that connect a payment-entry screen's named views to view-model properties
 * and commands. The screen has a selectable list with checkmarks, a numeric keypad that feeds
 * AddNumberCommand, arithmetic and navigation buttons, and two views that both show Amount through
 * one currency converter. All the wiring happens in the constructor, so each new instance carries
 * the full set of bindings.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Resources;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.UI.DataVisualization;
using cyleTec.ImplementationServices;
using Intersoft.Fensalix.Config;
using Intersoft.Fensalix.Drawing;
using cyleTec.ViewModels.Dialogs;
using cyleTec.DomainModels.Commerce;

namespace cyleTec
{
    public class AcceptPaymentBindingProvider : BindingProvider
    {
        public AcceptPaymentBindingProvider()
        {
            // One converter instance serves both the editable amount field and the total label, so
            // both format Amount the same way.
            var amountConverter = new cyleTec.Converters.CurrencyFormatConverter();

            // bind item layout
            var contentItemTemplate = new ItemBindingDescription
            {
                DisplayMemberPath = "Name",
                ImageMemberPath = "ImageSource",
                ImagePlaceholder = "item_placeholder.png",
            };
            // Inside each list row, the checkmark view is shown or hidden by that item's own
            // Selected value.
            contentItemTemplate.AddBinding("Checkmark", BindableProperties.IsVisibleProperty, "Selected");

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, contentItemTemplate, true);
            AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            // SelectedItem and SelectedItems are two-way, so selections made in the list are
            // written back into the view model as well as read from it.
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            // bind button layout
            for (var i = 0; i <= 9; i++)
            {
                // Button0 through Button9 all run the same AddNumberCommand, and the loop index is
                // the parameter: Button7 sends the integer 7.
                AddBinding("Button" + i, BindableProperties.CommandProperty, "AddNumberCommand");
                AddBinding("Button" + i, BindableProperties.CommandParameterProperty, i, true);
            }

            AddBinding("Button000", BindableProperties.CommandProperty, "AddNumberCommand");
            // Unlike the digit buttons, this parameter is the string "000", so AddNumberCommand
            // receives both int and string parameters.
            AddBinding("Button000", BindableProperties.CommandParameterProperty, "000", true);

            AddBinding("ButtonX", BindableProperties.CommandProperty, "BackspaceCommand");

            AddBinding("AmountEditText", BindableProperties.TextProperty, new BindingDescription("Amount") { Converter = amountConverter });
            AddBinding("DescriptionEditText", BindableProperties.TextProperty, "Description");

            AddBinding("BackButton", BindableProperties.CommandProperty, "BackCommand");
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            AddBinding("EnterButton", BindableProperties.CommandProperty, "EnterCommand");
            // AddButton is wired to TambahCommand, and the view model must expose a member with
            // exactly that name.
            AddBinding("AddButton", BindableProperties.CommandProperty, "TambahCommand");
            AddBinding("MinusButton", BindableProperties.CommandProperty, "MinusCommand");
            AddBinding("TimesButton", BindableProperties.CommandProperty, "TimesCommand");
            AddBinding("DivideButton", BindableProperties.CommandProperty, "DivideCommand");

            AddBinding("TitleLabel", BindableProperties.TextProperty, "ChoosePayment");
            AddBinding("TotalTextLabel", BindableProperties.TextProperty, "PayLabel");
            // TotalLabel repeats AmountEditText's binding, so both views change together whenever
            // Amount changes.
            AddBinding("TotalLabel", BindableProperties.TextProperty, new BindingDescription("Amount") { Converter = amountConverter });

            AddBinding("SubmitButton", BindableProperties.CommandProperty, "SubmitCommand");
            AddBinding("PaymentLogo", BindableProperties.ImageSourceProperty, "PaymentLogo");
        }
    }
}
