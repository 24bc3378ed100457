/*
 * Configures, once at construction, how an inventory report screen binds to its view model. A row
 * template describes each table row. Value labels show the row's fields, while each field's layout
 * gets its visibility from flags bound through AddViewModelBinding rather than from the row
 * values. The table takes its rows, its selection and its selection command from the view model.
 * The stock total goes to a footer on iOS and to a separate label on other platforms, chosen from
 * the platform the application service reports.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
	public class InventoryReportBindingProvider : ReportBindingProviderBase
	{
		public InventoryReportBindingProvider()
		{
			// Created once and attached only to the price binding; the stock counts below use a
			// plain number format instead of this converter.
			Converters.CurrencyFormatConverter convCurrency = new Converters.CurrencyFormatConverter();
			ItemBindingDescription idesc = new ItemBindingDescription();
			// Each optional field comes as a pair: a layout whose visibility flag is bound with
			// AddViewModelBinding, and a value label inside it bound to the row field. Element and
			// property names are plain strings, so a misspelt one is not caught at compile time.
			idesc.AddViewModelBinding("MetricLayout", BindableProperties.IsVisibleProperty, "MetricVisible");
			idesc.AddViewModelBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "DimensionVisible");
			idesc.AddViewModelBinding("OutletLayout", BindableProperties.IsVisibleProperty, "OutletVisible");
			idesc.AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Outlet");
			idesc.AddViewModelBinding("ProductTypeLayout", BindableProperties.IsVisibleProperty, "ProductTypeVisible");
			idesc.AddBinding("ProductTypeValueLabel", BindableProperties.TextProperty, "ProductType");
			idesc.AddViewModelBinding("VariantSkuLayout", BindableProperties.IsVisibleProperty, "VariantSkuVisible");
			idesc.AddBinding("VariantSkuValueLabel", BindableProperties.TextProperty, "VariantSku");
			idesc.AddViewModelBinding("VariantTitleLayout", BindableProperties.IsVisibleProperty, "VariantTitleVisible");
			idesc.AddBinding("VariantTitleValueLabel", BindableProperties.TextProperty, "VariantTitle");
			idesc.AddViewModelBinding("PriceLayout", BindableProperties.IsVisibleProperty, "PriceVisible");
			// Price is the only row value that goes through the currency converter; the other text
			// fields are bound as they come.
			idesc.AddBinding("PriceValueLabel", BindableProperties.TextProperty, new BindingDescription("Price") { Converter = convCurrency });
			idesc.AddViewModelBinding("VendorLayout", BindableProperties.IsVisibleProperty, "VendorVisible");
			idesc.AddBinding("VendorValueLabel", BindableProperties.TextProperty, "Vendor");
			idesc.AddViewModelBinding("TagLayout", BindableProperties.IsVisibleProperty, "TagVisible");
			idesc.AddBinding("TagValueLabel", BindableProperties.TextProperty, "Tag");
			idesc.AddViewModelBinding("CollectionLayout", BindableProperties.IsVisibleProperty, "CollectionVisible");
			idesc.AddBinding("CollectionValueLabel", BindableProperties.TextProperty, "Collection");
			idesc.AddViewModelBinding("SatuanLayout", BindableProperties.IsVisibleProperty, "SatuanVisible");
			idesc.AddBinding("SatuanValueLabel", BindableProperties.TextProperty, "Satuan");
			idesc.AddBinding("TitleLabel", BindableProperties.TextProperty, "Title");
			// The "{0:n0}" format prints the count with group separators and no decimals, so 12345
			// shows as "12,345" under an English culture and 12.6 rounds to "13".
			idesc.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("UnitInStock") { StringFormat = "{0:n0}" });
			// The right-hand caption is read through AddViewModelBinding, while the number beside
			// it comes from each row.
			idesc.AddViewModelBinding("RightLabel", BindableProperties.TextProperty, "RightText");
			// This label reads the same Outlet field as OutletValueLabel but sits under its own
			// OutletsVisible flag, so the two can be shown or hidden separately.
			idesc.AddBinding("OutletsValueLabel", BindableProperties.TextProperty, "Outlet");
			idesc.AddBinding("TotalAdjustmentValueLabel", BindableProperties.TextProperty, "TotalAdjustment");
			idesc.AddBinding("TotalOutOfStockValueLabel", BindableProperties.TextProperty, "TotalOutOfStock");
			idesc.AddBinding("TotalRefundedValueLabel", BindableProperties.TextProperty, "TotalRefunded");
			idesc.AddBinding("TotalModifierOrderValueLabel", BindableProperties.TextProperty, "TotalModifierOrder");
			// Here the label and its flag are named GrossSale while the row field is
			// TotalGrossSale, so renaming one side does not rename the other.
			idesc.AddBinding("GrossSaleValueLabel", BindableProperties.TextProperty, "TotalGrossSale");
			idesc.AddBinding("StartStockValueLabel", BindableProperties.TextProperty, "StartStock");
			idesc.AddBinding("TotalNewStockValueLabel", BindableProperties.TextProperty, "TotalNewStock");
			idesc.AddBinding("TotalOrderValueLabel", BindableProperties.TextProperty, "TotalOrder");
			// Each of these flags pairs by name with one of the summary labels bound just above,
			// as TotalAdjustmentVisible goes with TotalAdjustmentValueLabel.
			idesc.AddViewModelBinding("TotalAdjustmentLayout", BindableProperties.IsVisibleProperty, "TotalAdjustmentVisible");
			idesc.AddViewModelBinding("TotalOutOfStockLayout", BindableProperties.IsVisibleProperty, "TotalOutOfStockVisible");
			idesc.AddViewModelBinding("TotalRefundedLayout", BindableProperties.IsVisibleProperty, "TotalRefundedVisible");
			idesc.AddViewModelBinding("TotalModifierOrderLayout", BindableProperties.IsVisibleProperty, "TotalModifierOrderVisible");
			idesc.AddViewModelBinding("GrossSaleLayout", BindableProperties.IsVisibleProperty, "GrossSaleVisible");
			idesc.AddViewModelBinding("OutletsLayout", BindableProperties.IsVisibleProperty, "OutletsVisible");
			idesc.AddViewModelBinding("StartStockLayout", BindableProperties.IsVisibleProperty, "StartStockVisible");
			idesc.AddViewModelBinding("TotalNewStockLayout", BindableProperties.IsVisibleProperty, "TotalNewStockVisible");
			idesc.AddViewModelBinding("TotalOrderLayout", BindableProperties.IsVisibleProperty, "TotalOrderVisible");

			// Rows come from Items and get the template above. Selection is written back to
			// SelectedItem through the two-way binding, and SelectedCommand is bound for
			// selection. The trailing true appears wherever the third argument is a template or a
			// constant rather than a property name.
			this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
			this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, idesc, true);
			this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");

			// A missing context or platform makes this test fail, so that case falls to the
			// non-iOS branch.
			var ctx = GetService<IApplicationService>().GetContext();
			if (ctx != null && ctx.Platform != null && ctx.Platform.OperatingSystem == OSKind.iOS)
			{
				// On iOS the left and center footers and the right footer's caption are hidden.
				// Only the right footer value remains, showing the stock total in the same n0
				// format as each row.
				this.AddBinding("LeftFooterLayout", BindableProperties.IsVisibleProperty, false, true);
				this.AddBinding("CenterFooterLayout", BindableProperties.IsVisibleProperty, false, true);
				this.AddBinding("RightFooterLabel", BindableProperties.IsVisibleProperty, false, true);
				this.AddBinding("RightFooterValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalUnitInStock") { StringFormat = "{0:n0}" });
			}
			else
			{
				// On other platforms the stock total goes to a dedicated label, and the footer
				// elements are left unbound.
				this.AddBinding("UnitInStockValueLabel", BindableProperties.TextProperty, new BindingDescription("TotalUnitInStock") { StringFormat = "{0:n0}" });
			}
		}
	}
}
