/*
 * Binds the register shift list and its buttons. Each row shows whether the shift is open or
 * closed, its open date and time, its total sales and its closing time. The list binds its items,
 * edit and selection commands, and two-way single and multiple selection. The add,
 * open-cash-drawer and settlement buttons bind to commands, and the add button is enabled by
 * CanExecuteOpenRegister.
 */
using System;
using cyleTec.Converters;
using cyleTec.Business.Services;
using Intersoft.Fensalix;

namespace cyleTec
{
	public class RegisterShiftBindingProvider : BindingProvider
	{
		public RegisterShiftBindingProvider ()
		{
            var rupiahConverter = new CurrencyFormatConverter ();
            var dateConverter   = new DateConverter ();
            var timeConverter   = new TimeConverter ();

            var itemBindingDescription = new ItemBindingDescription ();
            // OpenLabel and ClosedTimeLayout follow two separate flags, IsOpen and IsClosed, so
            // the view model decides whether both, one or neither of them shows.
            itemBindingDescription.AddBinding ("OpenLabel", BindableProperties.IsVisibleProperty, "IsOpen");
            itemBindingDescription.AddBinding ("ClosedTimeLayout", BindableProperties.IsVisibleProperty, "IsClosed");
            itemBindingDescription.AddBinding ("DateLabel", BindableProperties.TextProperty, new BindingDescription ("OpenDate") { Converter = dateConverter });
            // The same TimeConverter instance formats both OpenDate here and ClosedDate below.
            itemBindingDescription.AddBinding ("TimeLabel", BindableProperties.TextProperty, new BindingDescription ("OpenDate") { Converter = timeConverter });
            // AmountLabel has no converter, so RegisterShiftTotalSales reaches the label without
            // formatting.
            itemBindingDescription.AddBinding ("AmountLabel", BindableProperties.TextProperty, new BindingDescription ("RegisterShiftTotalSales"));
            itemBindingDescription.AddBinding ("ClosedTimeLabel", BindableProperties.TextProperty, new BindingDescription ("ClosedDate") { Converter = timeConverter });
			
			AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            AddBinding ("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            AddBinding ("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			AddBinding ("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            AddBinding ("AddButton", BindableProperties.IsEnabledProperty, "CanExecuteOpenRegister");

		    AddBinding ("AddButton", BindableProperties.CommandProperty, "AddCommand");
            AddBinding ("OpenCashDrawerButton", BindableProperties.CommandProperty, "OpenCashDrawerCommand");
            AddBinding ("SettleEdcMandiriButton", BindableProperties.CommandProperty, "SettleEdcMandiriCommand");
		}
	}
}
