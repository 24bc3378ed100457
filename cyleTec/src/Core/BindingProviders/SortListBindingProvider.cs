/*
 * Binds a sortable list screen: a table of Items whose rows show each item itself, one-way
 * selection bindings, and a finish button bound to FinishCommand.
 */
using Intersoft.Fensalix;


namespace cyleTec.Core.BindingProviders
{
    public class SortListBindingProvider : BindingProvider
	{
        public SortListBindingProvider()
		{
			// The '.' display member path uses the whole item, not one of its properties, as each
			// row's text.
			ItemBindingDescription describer = new ItemBindingDescription { DisplayMemberPath = "." };
            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, describer, true);
			this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWay);

            this.AddBinding("FinishButton", BindableProperties.CommandProperty, "FinishCommand");
        }
    }
}
