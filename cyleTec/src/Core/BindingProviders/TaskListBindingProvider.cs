/*
 * Binds a task list screen. Each row shows an icon, message, description, date and time from its
 * item and carries dismiss and retry buttons. The header, the empty label and the bulk buttons
 * switch on the view model's IsEmpty and IsNotEmpty flags, and the bulk buttons get fixed
 * captions.
 */
using Intersoft.Fensalix;


namespace cyleTec.Core.BindingProviders
{
    public class TaskListBindingProvider : BindingProvider
    {
        public TaskListBindingProvider()
        {
            ItemBindingDescription itemDescription = new ItemBindingDescription();
            itemDescription.AddBinding("TaskIcon", BindableProperties.ImageSourceProperty, "ImageUrl");
            itemDescription.AddBinding("Title", BindableProperties.TextProperty, "Message");
            itemDescription.AddBinding("Subtitle", BindableProperties.TextProperty, "Description");
            itemDescription.AddBinding("DateLabel", BindableProperties.TextProperty, "Date");
            itemDescription.AddBinding("TimeLabel", BindableProperties.TextProperty, "Time");
            // The row buttons take their commands from the view model rather than from the row
            // item. The '.' command parameter below passes the row's own item, so a single
            // DismissItemCommand and a single RetryItemCommand serve every row and learn from the
            // parameter which item to act on.
            itemDescription.AddViewModelBinding("DismissButton", BindableProperties.CommandProperty, "DismissItemCommand");
            itemDescription.AddViewModelBinding("RetryButton", BindableProperties.CommandProperty, "RetryItemCommand");
            itemDescription.AddBinding("DismissButton", BindableProperties.CommandParameterProperty, ".");
            itemDescription.AddBinding("RetryButton", BindableProperties.CommandParameterProperty, ".");

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemDescription, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.OneWay);
            this.AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            this.AddBinding("RetryAllButton", BindableProperties.CommandProperty, "RetryAllCommand");

            // The header and both bulk buttons follow IsNotEmpty, while the empty label follows
            // IsEmpty. These are two separate view model members, so they must change together for
            // the screen to show one consistent state.
            this.AddBinding("HeaderLayout", BindableProperties.IsVisibleProperty, "IsNotEmpty");
            this.AddBinding("EmptyLabel", BindableProperties.IsVisibleProperty, "IsEmpty");
            this.AddBinding("SyncInfoButton", BindableProperties.IsVisibleProperty, "IsNotEmpty");
            this.AddBinding("ConnectAllButton", BindableProperties.IsVisibleProperty, "IsNotEmpty");

            this.AddBinding("TitleMessage", BindableProperties.TextProperty, "TitleMessage");
            // Captions are literal strings passed with true, not property paths. RetryAllButton
            // and ConnectAllButton both run RetryAllCommand.
            this.AddBinding("SyncInfoButton", BindableProperties.TextProperty, "Dismiss All", true);
            this.AddBinding("SyncInfoButton", BindableProperties.CommandProperty, "DismissAllCommand");
            this.AddBinding("ConnectAllButton", BindableProperties.TextProperty, "Retry All", true);
            this.AddBinding("ConnectAllButton", BindableProperties.CommandProperty, "RetryAllCommand");

            this.AddBinding("CloseButton", BindableProperties.CommandProperty, "CloseCommand");
        }
    }
}
