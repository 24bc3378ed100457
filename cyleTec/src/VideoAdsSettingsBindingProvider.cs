/*
 * Binds the video-ad settings list: TableView shows Items and keeps its selection in
 * SelectedItems. The add and delete buttons run AddCommand and DeleteCommand, and the delete
 * command receives SelectedItems as its parameter.
 */
using Intersoft.Fensalix;

namespace cyleTec{
    public class VideoAdsSettingsBindingProvider : BindingProvider
    {
        public VideoAdsSettingsBindingProvider()
        {
            var bindingDescriptions = new ItemBindingDescription();
            // Each row's VideoView gets its ItemsSource from the row item's Path member; no other
            // row binding is defined.
            bindingDescriptions.AddBinding("VideoView",
                            BindableProperties.ItemsSourceProperty,
                            "Path");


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

            AddBinding("DeleteButton",
                            BindableProperties.CommandParameterProperty,
                            "SelectedItems");
        }
    }
}
