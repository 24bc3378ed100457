/*
 * Binds a report view mode list whose rows display each item itself through path ".". Picking a
 * row runs SelectedCommand, and the table writes the single and multiple selections back through
 * SelectedItem and SelectedItems.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class ReportViewModeBindingProvider : BindingProvider
    {
        public ReportViewModeBindingProvider()
        {
            ItemBindingDescription itemTemplate = new ItemBindingDescription
            {
                DisplayMemberPath = "."
            };
            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWayToSource);
        }
    }
}
