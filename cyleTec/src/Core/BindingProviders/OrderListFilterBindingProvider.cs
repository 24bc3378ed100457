/*
 * Binds a single-choice order list filter. TableView lists Items with each row showing Name, runs
 * SelectedCommand when a row is picked and pushes the picked item into SelectedItem. No
 * multi-selection is bound.
 */
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using cyleTec.Services;
using cyleTec.Converters;

namespace cyleTec.Core.BindingProviders
{
    public class OrderListFilterBindingProvider: BindingProvider
    {
        public OrderListFilterBindingProvider()
        {
            ItemBindingDescription itemTemplate = new ItemBindingDescription
            {
                DisplayMemberPath = "Name"
            };
            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);

        }
    }
}
