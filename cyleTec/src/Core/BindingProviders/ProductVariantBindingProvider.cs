/*
 * Binds a product variant list. Rows read their selection state and title through
 * Value.VariantGroup and show an image layout and an out-of-stock marker from row flags. The title
 * is colored from the product type via the modifier converter.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
	public class ProductVariantBindingProvider : BindingProvider
	{
		public ProductVariantBindingProvider()
		{
		    var clearModifier = new ModifierConverter();
			var bindingsDescriptor = new ItemBindingDescription();

            bindingsDescriptor.AddBinding(
				"SelectedBorderLayout",
                BindableProperties.IsVisibleProperty,
	           	"Value.VariantGroup.IsSelected");

            bindingsDescriptor.AddBinding(
				"ImageLayout",
                BindableProperties.IsVisibleProperty,
				"ImageVisible");

            bindingsDescriptor.AddBinding(
                "OutOfStockLayout",
                BindableProperties.IsVisibleProperty,
                "IsOutOfStock");

			bindingsDescriptor.AddBinding(
				"Title",
                BindableProperties.TextProperty,
				"Value.VariantGroup.Value");

			// Title carries two bindings: its text comes from the variant value, and its style
			// attributes from Value.VariantGroup.Product.ProductType.Color through the converter.
			bindingsDescriptor.AddBinding(
				"Title",
                BindableProperties.StyleAttributesProperty,
				new BindingDescription(path: "Value.VariantGroup.Product.ProductType.Color") 
                    {Converter = clearModifier});

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, bindingsDescriptor, isBindingDescriptor: true);
			AddBinding ("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
		}
	}
}
