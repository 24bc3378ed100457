/*
 * Binds a table view of cloud kitchen modes: each row shows a mode name and, from two pairs of
 * icons, which checker and driver icons are visible.
 */
namespace cyleTec
{
    using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the CloudKitchenModeList view.
	/// </summary>
	public class CloudKitchenModeListBindingProvider : BindingProvider
    {
        public CloudKitchenModeListBindingProvider()
        {
			// Row-level bindings resolve against each item in Items, not against the view model.
			ItemBindingDescription itemBinding = new ItemBindingDescription();
			itemBinding.AddBinding("CheckerIcon", IsVisibleProperty, "CheckerIcon");
			itemBinding.AddBinding("CheckerOffIcon", IsVisibleProperty, "CheckerIconOff");
			itemBinding.AddBinding("DriverOffIcon", IsVisibleProperty, "DriverIconOff");
			itemBinding.AddBinding("DriverIcon", IsVisibleProperty, "DriverIcon");
			itemBinding.AddBinding("ModeTextView", TextProperty, "ModeName");

			AddBinding("TableView", ItemsSourceProperty, "Items");
			AddBinding("TableView", ItemTemplateBindingProperty, itemBinding);
			AddBinding("TableView", SelectedCommandProperty, "SelectedCommand");
			// OneWayToSource lets the view report the selection to the view model without the view
			// model pushing a selection back.
			AddBinding("TableView", SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);
			AddBinding("TableView", SelectedItemsProperty, "SelectedItems", BindingMode.OneWayToSource);
		}
    }
}
