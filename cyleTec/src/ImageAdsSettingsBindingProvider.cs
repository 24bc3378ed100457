/*
 * Binds the image-ad settings list: TableView shows Items, with each row's image read from the
 * item's Source member, and keeps its selection in SelectedItems, while the add and delete buttons
 * run AddCommand and DeleteCommand.
 */
using Intersoft.Fensalix;

    namespace cyleTec{
    
    public class ImageAdsSettingsBindingProvider : BindingProvider
    {
        public ImageAdsSettingsBindingProvider()
        {
            var bindingDescriptions = new ItemBindingDescription()
            {
                ImageMemberPath = "Source"
            };

            AddBinding("TableView",
                            BindableProperties.ItemsSourceProperty,
                            "Items");

            AddBinding("TableView",
                            BindableProperties.ItemTemplateBindingProperty,
                            bindingDescriptions,
                            true);

            AddBinding("TableView",
                            BindableProperties.SelectedItemsProperty,
                            "SelectedItems");

            AddBinding("AddButton",
                            BindableProperties.CommandProperty,
                            "AddCommand");

            AddBinding("DeleteButton",
                            BindableProperties.CommandProperty,
                            "DeleteCommand");

            // DeleteCommand gets as its parameter the same SelectedItems collection the table's
            // selection is bound to, so the command receives the current table selection.
            AddBinding("DeleteButton",
                            BindableProperties.CommandParameterProperty,
                            "SelectedItems");
        }
    }
}
