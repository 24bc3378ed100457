/*
 * Connects a pay list screen to its view model: the table named TableView takes its rows from
 * Items, shows each row's TypeAndAmount, keeps its selection in step with the view model, and
 * FinishButton runs FinishCommand.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class CyleTecPayListBindingProvider : BindingProvider
    {
        public CyleTecPayListBindingProvider()
            : base()
        {
            var listItemBinding = new ItemBindingDescription()
            {
                DisplayMemberPath = "TypeAndAmount",
            };
            // AddBinding returns the provider, so the calls chain; each call pairs an element name
            // and a bindable property with a view model path.
            this
                .AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items")
                .AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, listItemBinding, true)
                .AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay)
                .AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay)
                .AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay)
                .AddBinding("FinishButton", BindableProperties.CommandProperty, "FinishCommand");
        }
    }
}
