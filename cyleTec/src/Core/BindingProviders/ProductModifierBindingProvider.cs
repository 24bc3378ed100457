/*
 * Binds the modifier picker list. Each row shows a selection border and a count badge. It also
 * shows either an image or a named fallback layout styled from the row's Color, plus out-of-stock
 * and low-stock markers. Row bindings are gathered in one item descriptor that becomes the
 * TableView's item template. Two-way selection bindings and a clear command are bound next to it.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
	public class ProductModifierBindingProvider : BindingProvider
	{
		public ProductModifierBindingProvider()
		{
		    var clearModifier = new ModifierConverter();
			var bindingsDescriptor = new ItemBindingDescription();

            bindingsDescriptor.AddBinding(
                "SelectedBorderLayout",
                BindableProperties.IsVisibleProperty,
                "BorderVisible");

            // Count is bound twice: CountVisible controls whether it shows, and the Count property
            // below supplies its text.
            bindingsDescriptor.AddBinding(
                "Count",
                BindableProperties.IsVisibleProperty,
                "CountVisible");

            bindingsDescriptor.AddBinding(
                "ImageLayout",
                BindableProperties.IsVisibleProperty,
                "ImageVisible");

            bindingsDescriptor.AddBinding(
                "NoImageLayout",
                BindableProperties.IsVisibleProperty,
                "NoImageVisible");

            bindingsDescriptor.AddBinding(
                "Image",
                BindableProperties.ImageSourceProperty,
                "ResolvedUrl");

            bindingsDescriptor.AddBinding(
                "Count",
                BindableProperties.TextProperty,
                "Count");

            bindingsDescriptor.AddBinding(
                "Title",
                BindableProperties.TextProperty,
                "Name");

            // Color runs through the modifier converter to style NoImageLayout. Name is bound to
            // both Title and NoImageTitle, so the name shows with or without an image.
            bindingsDescriptor.AddBinding(
				"NoImageLayout",
                BindableProperties.StyleAttributesProperty,
				new BindingDescription(path: "Color") 
                    {Converter = clearModifier});

            bindingsDescriptor.AddBinding(
				"NoImageTitle",
                BindableProperties.TextProperty,
				"Name");

            // IsProductOutOfStock and IsProducLowStock are separate flags, so if both are true
            // both layouts are visible together.
            bindingsDescriptor.AddBinding(
                "OutOfStockLayout",
                BindableProperties.IsVisibleProperty,
                "IsProductOutOfStock");

            bindingsDescriptor.AddBinding(
                "LowStockLayout",
                BindableProperties.IsVisibleProperty,
                "IsProducLowStock");

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, bindingsDescriptor, isBindingDescriptor: true);
			AddBinding ("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
		}
	}
}
