/*
 * Binds a list of extra actions: rows show each item's Name and ImageSource, and selection, edit
 * actions and taps go back through view-model commands and properties.
 */
namespace cyleTec
{
    using Intersoft.Fensalix;

    /// <summary>
    /// The binding provider class for the MoreAction view.
    /// </summary>
    public class MoreActionBindingProvider : BindingProvider
    {
		public MoreActionBindingProvider()
		{
			ItemBindingDescription itemBinding = new ItemBindingDescription()
			{
				DisplayMemberPath = "Name",
				ImageMemberPath = "ImageSource",
				ImagePlaceholder = "item_placeholder.png"
			};

			AddBinding("TableView", ItemsSourceProperty, "Items");
			AddBinding("TableView", ItemTemplateBindingProperty, itemBinding);
			AddBinding("TableView", EditActionCommandProperty, "EditActionCommand");
			AddBinding("TableView", SelectedCommandProperty, "SelectedCommand");
			// Selection flows only from the view to the view model.
			AddBinding("TableView", SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);
			AddBinding("TableView", SelectedItemsProperty, "SelectedItems", BindingMode.OneWayToSource);
		}
    }
}
