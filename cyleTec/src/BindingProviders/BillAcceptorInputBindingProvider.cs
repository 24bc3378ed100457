/*
 * Declares the view bindings for a bill acceptor payment screen, where each AddBinding call ties a
 * named view element's property to a view-model property path. Several layouts and buttons share
 * the same visibility flags, so the elements in each group show and hide together. The three
 * amount labels read nested paths under AppViewModel.BillAcceptorData, and all three pass through
 * one shared CurrencyFormatConverter.
 */
using System;
using Intersoft.Fensalix;

namespace cyleTec.BindingProviders
{
    public class BillAcceptorInputBindingProvider : BindingProvider
    {
        public BillAcceptorInputBindingProvider()
        {
            // This single converter instance is reused by the total, deposit and remaining amount
            // bindings below.
            var converter = new Converters.CurrencyFormatConverter();
            AddBinding("TestButton", BindableProperties.CommandProperty, "TestCommand");
            // InDepositLayout, RemainingLayout and CancelButton all follow RemainingVisible, while
            // SuccessLayout and OkButton follow SuccessVisible, so the two groups switch as units.
            AddBinding("InDepositLayout", BindableProperties.IsVisibleProperty, "RemainingVisible");
            AddBinding("RemainingLayout", BindableProperties.IsVisibleProperty, "RemainingVisible");
            AddBinding("SuccessLayout", BindableProperties.IsVisibleProperty, "SuccessVisible");
            AddBinding("CancelButton", BindableProperties.IsVisibleProperty, "RemainingVisible");
            AddBinding("OkButton", BindableProperties.IsVisibleProperty, "SuccessVisible");

            // A single element can take several bindings. CancelButton gets visibility, command
            // and text, each through its own call.
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
            AddBinding("CancelButton", BindableProperties.TextProperty, "CancelText");

            AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
            AddBinding("OkButton", BindableProperties.TextProperty, "OkText");

            // These paths go through AppViewModel.BillAcceptorData rather than through a flat
            // property name, and each value is formatted as currency before it is shown.
            AddBinding("TotalValueLabel", BindableProperties.TextProperty, new BindingDescription("AppViewModel.BillAcceptorData.TotalAmount")
            {
                Converter = converter
            });
            AddBinding("DepositValueLabel", BindableProperties.TextProperty, new BindingDescription("AppViewModel.BillAcceptorData.InDeposit")
            {
                Converter = converter
            });
            AddBinding("RemainingValueLabel", BindableProperties.TextProperty, new BindingDescription("AppViewModel.BillAcceptorData.Remaining")
            {
                Converter = converter
            });

            AddBinding("ErrorLayout", BindableProperties.IsVisibleProperty, "ErrorVisible");
            AddBinding("WarningLayout", BindableProperties.IsVisibleProperty, "WarningVisible");

            AddBinding("ErrorLabel", BindableProperties.TextProperty, "ErrorText");
            AddBinding("WarningLabel", BindableProperties.TextProperty, "WarningText");

            // The remaining bindings fill static captions from text properties.
            AddBinding("InputTitle", BindableProperties.TextProperty, "InputPayment");
            AddBinding("UnitBillText", BindableProperties.TextProperty, "UnitBill");
            AddBinding("PayBillText", BindableProperties.TextProperty, "PayBill");
            AddBinding("DepositAmountText", BindableProperties.TextProperty, "DepositAmount");
            AddBinding("RemainingAmountText", BindableProperties.TextProperty, "RemainingAmount");
        }
    }
}
