/*
 * Registers, in the constructor, how the stock-count list screen's named views bind to view-model
 * properties. A table takes its rows from "Items" and lays out each row through a separate item
 * binding description. Both the time and date labels in a row bind to the same OpnameDate value,
 * and two converters give each label its own format. Screen-level bindings cover the title, the
 * empty-state layout and three buttons that share one create command.
 */
using Intersoft.Fensalix;

namespace cyleTec.BindingProviders
{

    public class OpnameListBindingProvider : BindingProvider
    {
        public OpnameListBindingProvider()
        {
            // One converter of each kind is built here and handed to the row template, so every
            // row formats through these two instances.
            cyleTec.Converters.TimeConverter timeConverter = new Converters.TimeConverter();
            cyleTec.Converters.DateConverter dateConverter = new Converters.DateConverter();

            // Paths in this description resolve against each element of Items, not against the
            // screen's view model.
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription();
            itemBindingDescription.AddBinding("TimeTextView", BindableProperties.TextProperty, new BindingDescription()
            {
                Path = "OpnameDate",
                Converter = timeConverter
            });

            itemBindingDescription.AddBinding("DateTextView", BindableProperties.TextProperty, new BindingDescription()
            {
                Path = "OpnameDate",
                Converter = dateConverter
            });

            itemBindingDescription.AddBinding("StockTitleTextView", BindableProperties.TextProperty, "Name");
            itemBindingDescription.AddBinding("NameTextView", BindableProperties.TextProperty, "CreateBy");

            itemBindingDescription.AddBinding("IconImageView", BindableProperties.ImageSourceProperty, "UserImage");
            // The icon carries both an image and a command, so SelectedCommand here is looked up
            // on the row item, not on the screen.
            itemBindingDescription.AddBinding("IconImageView", BindableProperties.CommandProperty, "SelectedCommand");

            itemBindingDescription.AddBinding("StatusTextView", BindableProperties.TextProperty, "Status");
            // Status drives both the label's text and its style, so a row's colour or look can
            // follow its state.
            itemBindingDescription.AddBinding("StatusTextView", BindableProperties.StyleAttributesProperty, "StatusStyle");

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            // Selection bindings are two-way so the view model learns which row or rows the user
            // picked.
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            this.AddBinding("TitleBar", BindableProperties.TextProperty, "Title");

            this.AddBinding("CreateLayout", BindableProperties.IsVisibleProperty, "CreateLayoutVisible");
            this.AddBinding("NoItemTextView", BindableProperties.TextProperty, "NoItemText");
            this.AddBinding("CreateButton", BindableProperties.CommandProperty, "CreateCommand");
            this.AddBinding("CreateButton", BindableProperties.TextProperty, "CreateText");
            // CreateButton, AddButton and AddButton1 all run CreateCommand, so whichever of them
            // the layout shows starts the same creation flow.
            this.AddBinding("AddButton", BindableProperties.CommandProperty, "CreateCommand");

            this.AddBinding("AddButton1", BindableProperties.CommandProperty, "CreateCommand");

            this.AddBinding("TableView", BindableProperties.RefreshCommandProperty, "RefreshCommand");

        }
    }
}
