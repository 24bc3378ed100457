/*
 * Binds a diagnostics list. Rows come from Items and show Title, and NavigateMemberPath points
 * each row at its Target member. The selection syncs with SelectedItem both ways, and CloseButton
 * runs CloseCommand.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class DiagnosticBindingProvider : BindingProvider
    {
        public DiagnosticBindingProvider()
        {
            var itemTemplateBinding = new ItemBindingDescription
            {
                DisplayMemberPath = "Title",
                NavigateMemberPath = "Target"
            };

            base.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            base.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplateBinding, true);
            base.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            base.AddBinding("CloseButton", BindableProperties.CommandProperty, "CloseCommand");
        }
    }
}
