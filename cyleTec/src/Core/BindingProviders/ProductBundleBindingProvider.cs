/*
 * Binds a product bundle picker. Each row shows an included product with a stock warning, a
 * selection border and a quantity badge. It also shows either an image or a fallback layout styled
 * from the product type color. All row bindings are collected in one item descriptor before it is
 * handed to the TableView, and a clear command is bound at screen level.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class ProductBundleBindingProvider : BindingProvider
    {
        public ProductBundleBindingProvider()
        {
            // Turns IncludedProduct.ProductType.Color into style attributes for NoImageLayout.
            var clearModifier = new ModifierConverter();
			var bindingsDescriptor = new ItemBindingDescription();

            bindingsDescriptor.AddBinding(
                "OutOfStockLayout",
                BindableProperties.IsVisibleProperty,
                "IncludedProduct.IsOutOfStock");

            // Selected and unselected borders come from two separate flags, IsSelected and
            // IsUnSelected. If the row item sets both true, both borders show at once.
            bindingsDescriptor.AddBinding(
                "SelectedBorderLayout",
                BindableProperties.IsVisibleProperty,
                "IsSelected");

            bindingsDescriptor.AddBinding(
                "UnselectedBorderLayout",
                BindableProperties.IsVisibleProperty,
                "IsUnSelected");

            bindingsDescriptor.AddBinding(
                "Count",
                BindableProperties.IsVisibleProperty,
                "CountVisible");

            bindingsDescriptor.AddBinding(
                "Count",
                BindableProperties.TextProperty,
                "Quantity");

            // ImageLayout and NoImageLayout are each toggled by their own flag. The product name
            // is bound to both Title and NoImageTitle, so it appears in whichever layout is
            // visible.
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
                "ImageUri");

            bindingsDescriptor.AddBinding(
                "Title",
                BindableProperties.TextProperty,
                "IncludedProduct.ProductHeader.Name");

            bindingsDescriptor.AddBinding(
                "NoImageTitle",
                BindableProperties.TextProperty,
                "IncludedProduct.ProductHeader.Name");

            // NoImageLayout takes a second binding: its look follows the product type color
            // through the converter, while its visibility still follows NoImageVisible.
            bindingsDescriptor.AddBinding(
				"NoImageLayout",
                BindableProperties.StyleAttributesProperty,
				new BindingDescription(path: "IncludedProduct.ProductType.Color") 
                    {Converter = clearModifier});

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, bindingsDescriptor, isBindingDescriptor: true);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
        }
    }
}
