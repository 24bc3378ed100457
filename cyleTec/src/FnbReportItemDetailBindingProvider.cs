/*
 * Binds the detail screen for a single report row. Value labels read paths under Item, while
 * section visibility and the right-hand caption read paths under Sender. The field set matches the
 * row template in FnbReportBindingProvider. Each Layout bound there with AddViewModelBinding
 * appears here as a Sender.* flag, and each value label bound with AddBinding appears as an Item.*
 * path.
 */
using Intersoft.Fensalix;
using cyleTec.Converters;

namespace cyleTec
{
    public class FnbReportItemDetailBindingProvider : BindingProvider
    {
        public FnbReportItemDetailBindingProvider()
            : base()
        {
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();

            ItemBindingDescription itemTemplate = new ItemBindingDescription();
            
            // Adding a field means adding both a Sender.*Visible flag and an Item.* value,
            // mirroring the pair in the list template so list and detail show the same sections.
            this.AddBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "Sender.DimensionVisible");

            this.AddBinding("TitleLabel", BindableProperties.TextProperty, "Item.Title");

            this.AddBinding("BasePriceLayout", BindableProperties.IsVisibleProperty, "Sender.BasePriceVisible");
            this.AddBinding("BasePriceValueLabel", BindableProperties.TextProperty, "Item.BasePrice");

            this.AddBinding("QuantitySoldLayout", BindableProperties.IsVisibleProperty, "Sender.QuantitySoldVisible");
            this.AddBinding("QuantitySoldValueLabel", BindableProperties.TextProperty, "Item.QuantitySold");

            this.AddBinding("ShapeLayout", BindableProperties.IsVisibleProperty, "Sender.ShapeVisible");
            this.AddBinding("ShapeValueLabel", BindableProperties.TextProperty, "Item.Shape");

            this.AddBinding("SeatLayout", BindableProperties.IsVisibleProperty, "Sender.SeatVisible");
            this.AddBinding("SeatValueLabel", BindableProperties.TextProperty, "Item.Seat");

            this.AddBinding("OrderTypeLayout", BindableProperties.IsVisibleProperty, "Sender.OrderTypeVisible");
            this.AddBinding("OrderTypeValueLabel", BindableProperties.TextProperty, "Item.OrderType");

            this.AddBinding("TableLayout", BindableProperties.IsVisibleProperty, "Sender.TableVisible");
            this.AddBinding("TableValueLabel", BindableProperties.TextProperty, "Item.Table");

            this.AddBinding("PeopleServedLayout", BindableProperties.IsVisibleProperty, "Sender.PeopleServedVisible");
            this.AddBinding("PeopleServedValueLabel", BindableProperties.TextProperty, "Item.PeopleServed");

            // RightAmount is shown without a converter or format string, the same as in the list
            // row.
            this.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.RightAmount"));
            this.AddBinding("RightLabel", BindableProperties.TextProperty, "Sender.RightText");

        }
    }
}
