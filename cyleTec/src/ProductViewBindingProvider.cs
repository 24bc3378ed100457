/*
 * Binds the product list: TableView shows Items through a row template that takes each row's text
 * from Name and its image from ImageSource. It also wires the edit and select commands and mirrors
 * the selection from the source.
 */
using Intersoft.Fensalix;

namespace cyleTec{
    public class ProductViewBindingProvider : BindingProvider
    {
        public ProductViewBindingProvider()
        {
            // ImagePlaceholder gives the template the file item_placeholder.png; the two
            // transaction providers use the same file name, so renaming that asset affects all
            // three.
            var itemBindingDescription = new ItemBindingDescription()
            { 
                DisplayMemberPath = "Name",
                ImageMemberPath = "ImageSource",
                ImagePlaceholder = "item_placeholder.png"
            };

            AddBinding("TableView",
                            BindableProperties.ItemsSourceProperty,
                            "Items");

            AddBinding("TableView",
                            BindableProperties.ItemTemplateBindingProperty,
                            itemBindingDescription,
                            true);

            AddBinding("TableView",
                            BindableProperties.EditActionCommandProperty,
                            "EditActionCommand");

            AddBinding("TableView",
                            BindableProperties.SelectedCommandProperty,
                            "SelectedCommand");

            // SelectedItem and SelectedItems are OneWay, so the source drives the table's
            // selection and the table pushes no changes back through these bindings.
            AddBinding("TableView",
                            BindableProperties.SelectedItemProperty,
                            "SelectedItem",
                            BindingMode.OneWay);

            AddBinding("TableView",
                            BindableProperties.SelectedItemsProperty,
                            "SelectedItems",
                            BindingMode.OneWay);
        }
    }
}
