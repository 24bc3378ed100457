/*
 * Defines a converter that turns an order's online state into a background style, and a binding
 * provider for a timeline list. Each timeline row shows a date, a title, a colored marker and
 * connector lines. The converter starts from red and changes the color only when the value is an
 * Order in one of four known states.
 */
using System;
using System.Globalization;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Drawing;

namespace cyleTec
{
    public class OnlineOrderConverted : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var attribute = new StyleAttributes();

            // Red is what remains for null values, non-Order values and any state not matched
            // below.
            attribute.BackgroundColor = Colors.Red;

            var state = value as Order;
            if (state != null)
            {
                // The comparisons are exact and case-sensitive, so a state of "New" keeps the red
                // background.
                if (state.MetaFieldsModel.OnlineOrderState.CurrentState == "new")
                {
                    attribute.BackgroundColor = Color.FromArgb(255, 22, 181, 240);
                }
                else if (state.MetaFieldsModel.OnlineOrderState.CurrentState == "process")
                {
                    attribute.BackgroundColor = Color.FromArgb(255, 235, 102, 39);
                }
                else if (state.MetaFieldsModel.OnlineOrderState.CurrentState == "ready")
                {
                    // "ready" and "intransit" produce the same green.
                    attribute.BackgroundColor = Color.FromArgb(255, 20, 173, 96);
                }
                else if (state.MetaFieldsModel.OnlineOrderState.CurrentState == "intransit")
                {
                    attribute.BackgroundColor = Color.FromArgb(255, 20, 173, 96);
                }
            }

            return attribute;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion runs one way only; a binding that tries to convert back through this
            // converter throws.
            throw new NotSupportedException();
        }
    }

    public class OnlineOrderTimelineBindingProvider : BindingProvider
    {
        public OnlineOrderTimelineBindingProvider()
        {
            var converter = new OnlineOrderConverted();

            // bind item layout
            var itemTemplate = new ItemBindingDescription();
            itemTemplate.AddBinding("TimeLabel", BindableProperties.TextProperty, "Date");
            itemTemplate.AddBinding("TitleLabel", BindableProperties.TextProperty, "Title");
            // The converter receives the row's Color value and produces a non-red style only when
            // that value is an Order.
            itemTemplate.AddBinding("ColorLayout", BindableProperties.StyleAttributesProperty, new BindingDescription("Color") { Converter = converter });
            // The top and bottom connector lines hide on the first and last rows, so the timeline
            // line does not run past its ends.
            itemTemplate.AddBinding("TopUserInitialLine", BindableProperties.IsVisibleProperty, "IsNotFirstItem");
            itemTemplate.AddBinding("BottomUserInitialLine", BindableProperties.IsVisibleProperty, "IsNotLastItem");

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
        }
    }
}
