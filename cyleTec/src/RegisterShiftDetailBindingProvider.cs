/*
 * Binds the register shift detail screen: a list of sales rows, shift totals, footer layouts, and
 * the adjustment, close, print and pre-closing print buttons. Rows are either parents, which show
 * an image, or children, which show indents. Each row shows sales, refund and net values. Refund
 * values pass through a currency converter with a parameter of true, while sales and net use text
 * properties prepared on the view model. Tablets also get an open flag and an open date.
 */
using System;
using cyleTec.Converters;
using cyleTec.ViewModels;
using cyleTec.Business.Services;
using Intersoft.Fensalix;

namespace cyleTec
{
	public class RegisterShiftDetailBindingProvider : BindingProvider
	{
		public RegisterShiftDetailBindingProvider ()
		{
			var rupiahConverter = new CurrencyFormatConverter ();

			// The placeholder image is resolved through ResourceHelper rather than given as a bare
			// file name.
			var itemBindingDescription = new ItemBindingDescription				
			{
				DisplayMemberPath = "ResolvedName",
				ImageMemberPath   = "Image",
				ImagePlaceholder = ResourceHelper.GetSystemImageResource("item_placeholder.png")
			};
			// IsParent and IsChild are separate flags on each row item, and the image and both
			// indent views follow them independently.
			itemBindingDescription.AddBinding ("ImageLayout", BindableProperties.IsVisibleProperty, new BindingDescription("IsParent"));
			itemBindingDescription.AddBinding ("ChildIndent", BindableProperties.IsVisibleProperty, new BindingDescription("IsChild"));
            itemBindingDescription.AddBinding ("ChildIndentDetail", BindableProperties.IsVisibleProperty, new BindingDescription("IsChild"));
			itemBindingDescription.AddBinding ("SalesLabel", BindableProperties.TextProperty, new BindingDescription("SalesText"));
			itemBindingDescription.AddBinding ("RefundLabel", BindableProperties.TextProperty, new BindingDescription ("Refund") { Converter = rupiahConverter, ConverterParameter = true });
			itemBindingDescription.AddBinding ("NetLabel", BindableProperties.TextProperty, new BindingDescription("NetText"));

			AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
			AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
			AddBinding ("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
			AddBinding ("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
			AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			AddBinding ("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

			AddBinding ("FloatAmountLabel", BindableProperties.TextProperty, new BindingDescription("RegisterShiftFloatAmount"));
			// TotalSalesLabel reads the nested path RegisterShift.RegisterShiftTotalSales, while
			// TotalSalessLabel below reads TotalSalesText, and the two are distinct elements.
			AddBinding ("TotalSalesLabel", BindableProperties.TextProperty, new BindingDescription("RegisterShift.RegisterShiftTotalSales"));
			AddBinding ("InfoLabel", BindableProperties.TextProperty, "InfoText");
			AddBinding ("MakeAdjustmentButton", BindableProperties.IsEnabledProperty, "CanExecuteMakeAdjustment");
			AddBinding ("CloseShiftButton", BindableProperties.IsEnabledProperty, "CanExecuteCloseShift");
			AddBinding ("MakeAdjustmentButton", BindableProperties.CommandProperty, "MakeAdjustmentCommand");
			AddBinding ("CloseShiftButton", BindableProperties.CommandProperty, "CloseShiftCommand");
			
			// The device kind is read once while the provider is built. On a tablet the OpenLabel
			// and DateLabel bindings are added, and other device kinds get no bindings for those
			// elements.
			if (ServiceProvider.GetService<IApplicationService> ().GetContext ().Device.Kind == DeviceKind.Tablet) 
			{
				AddBinding ("OpenLabel", BindableProperties.IsVisibleProperty, "IsOpen");
				// Unlike the list rows, this OpenDate binding has no date converter.
				AddBinding ("DateLabel", BindableProperties.TextProperty, "OpenDate");
			}

			AddBinding ("PrintButton", BindableProperties.CommandProperty, "PrintCommand");
			AddBinding ("OpenShiftFooterLayout", BindableProperties.IsVisibleProperty, "OpenShiftFooterLayoutVisible");
			AddBinding ("CloseShiftFooterLayout", BindableProperties.IsVisibleProperty, "CloseShiftFooterLayoutVisible");
			AddBinding ("TotalSalessLabel", BindableProperties.TextProperty, new BindingDescription("TotalSalesText"));

			AddBinding ("PrintPreClosingShiftButton", BindableProperties.CommandProperty, "PrintPreClosingShiftCommand");
			AddBinding ("TotalRefundLabel", BindableProperties.TextProperty, new BindingDescription("TotalRefund") { Converter = rupiahConverter, ConverterParameter = true });
			AddBinding ("TotalNetLabel", BindableProperties.TextProperty, new BindingDescription("TotalNetText"));
		}
	}
}
