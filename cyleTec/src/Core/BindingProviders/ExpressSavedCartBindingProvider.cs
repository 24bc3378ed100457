/*
 * Declares the bindings for a saved-cart list screen. Each row's labels are wired to properties of
 * the row item through an item descriptor. The list, buttons and note controls are wired to the
 * screen's own view model. The descriptor is filled first and only then handed to the TableView as
 * its item template binding, so every row binding must be added before that call.
 * MergeOrderBindingProvider derives from this class and reuses the whole set.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class ExpressSavedCartBindingProvider : BindingProvider
    {
        public ExpressSavedCartBindingProvider()
        {
            var convertToFormat = new Converters.CurrencyFormatConverter();
            var timeConverter = new Converters.TimeConverter();
            // Collects the per-row bindings. Paths added here, such as OrderDate or
            // MetaFieldsModel.TableAlias, are applied to each row item of Items.
            var bindingsDescriptor = new ItemBindingDescription();

            var savedCartConnectionStatusBinding = new SavedCartStatusConverter();
            bindingsDescriptor.AddBinding(
                "DateLabel",
                BindableProperties.TextProperty,
                new BindingDescription(path: "OrderDate") { Converter = timeConverter });

            bindingsDescriptor.AddBinding(
                "TableNameLabel",
                BindableProperties.TextProperty,
                "MetaFieldsModel.TableAlias");

            bindingsDescriptor.AddBinding(
                "NumberOfPersonLabel",
                BindableProperties.TextProperty,
                "MetaFieldsModel.NumberOfPersonText");

            bindingsDescriptor.AddBinding(
                "NumberOfItemLabel",
                BindableProperties.TextProperty,
                "MetaFieldsModel.NumberOfItems");

            bindingsDescriptor.AddBinding(
                "CustomerNameLabel",
                BindableProperties.TextProperty,
                "Customer.FullName");

            bindingsDescriptor.AddBinding(
                "AmountLabel",
                BindableProperties.TextProperty,
                new BindingDescription(path: "TotalAmount") { Converter = convertToFormat });

            // The path "." passes the row item itself, not one of its properties, to the status
            // converter, which yields style attributes for the ConnectionStatus element.
            bindingsDescriptor.AddBinding(
               "ConnectionStatus",
               BindableProperties.StyleAttributesProperty,
               new BindingDescription(path: ".") { Converter = savedCartConnectionStatusBinding });

            // Items feeds the rows, and the descriptor built above becomes the template binding
            // applied to each of them.
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, bindingsDescriptor, isBindingDescriptor: true);
            // SelectedItem is two-way, so selection flows both to and from the view model.
            // SelectedItems and SelectedCommand keep the default mode.
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems");
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");

            AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
            AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
            // The note's visibility, caption and text are all two-way, so text typed into TextNote
            // flows back into Note.
            AddBinding("NoteLabel", BindableProperties.IsVisibleProperty, "IsNoteVisible", BindingMode.TwoWay);
            AddBinding("NoteLabel", BindableProperties.TextProperty, "NoteCaption", BindingMode.TwoWay);
            AddBinding("TextNote", BindableProperties.IsVisibleProperty, "IsTextNoteVisible", BindingMode.TwoWay);
            AddBinding("TextNote", BindableProperties.TextProperty, "Note", BindingMode.TwoWay);
            AddBinding("RefreshButton", BindableProperties.CommandProperty, "RefreshFromPosCommand");
        }
    }
}
