/*
 * Binds an NFC card history table to its view model: rows come from Items, each row shows
 * TypeFormatted as its main text and Message as its detail, and the selected command, item and
 * items sync both ways.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class NfcCardHistoryBindingProvider : BindingProvider
    {
        public NfcCardHistoryBindingProvider()
            : base()
        {
            // DetailMemberPath adds a second line to each row; the other list providers here set
            // only DisplayMemberPath.
            var listItemBinding = new ItemBindingDescription()
            {
                DisplayMemberPath = "TypeFormatted",
                DetailMemberPath = "Message"
            };
            this
                .AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items")
                .AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, listItemBinding, true)
                .AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay)
                .AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay)
                .AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
        }
    }
}
