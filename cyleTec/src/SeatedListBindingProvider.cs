/*
 * Binds a list of seated orders and its note and confirm controls. Each row shows the order time,
 * table alias, person and item counts, an optional customer name and the total amount, and it
 * styles the table name from the whole row item through a status converter. The list binds its
 * items, the selected item two-way, the selected items and a selection command. The ok and cancel
 * buttons bind to commands.
 */
using System;
using cyleTec.Converters;
using Intersoft.Fensalix;

namespace cyleTec
{
	public class SeatedListBindingProvider : BindingProvider
	{
		public SeatedListBindingProvider ()
		{
            var orderStatusStyleConverter = new SavedCartStatusConverter ();
		    var amountConverter = new CurrencyFormatConverter ();
            var doubleTimeConverter = new TimeConverter ();

            var itemBindingDescription = new ItemBindingDescription ();
            itemBindingDescription.AddBinding ("DateLabel", BindableProperties.TextProperty, new BindingDescription ("OrderDate") { Converter = doubleTimeConverter });
            itemBindingDescription.AddBinding ("TableNameLabel", BindableProperties.TextProperty, "MetaFieldsModel.TableAlias");
            itemBindingDescription.AddBinding ("NumberOfPersonLabel", BindableProperties.TextProperty, "MetaFieldsModel.NumberOfPersonText");
            itemBindingDescription.AddBinding ("NumberOfItemLabel", BindableProperties.TextProperty, "MetaFieldsModel.NumberOfItems");
            // CustomerNameLabel takes its visibility from CustomerVisible and its text from the
            // meta-fields customer name.
            itemBindingDescription.AddBinding ("CustomerNameLabel", BindableProperties.IsVisibleProperty, "CustomerVisible");
            itemBindingDescription.AddBinding ("CustomerNameLabel", BindableProperties.TextProperty, "MetaFieldsModel.CustomerName");
            itemBindingDescription.AddBinding ("AmountLabel", BindableProperties.TextProperty, new BindingDescription ("TotalAmount") { Converter = amountConverter });
            // The path "." hands the row item itself, not one of its members, to
            // SavedCartStatusConverter, which turns it into style attributes for TableNameLabel.
            itemBindingDescription.AddBinding ("TableNameLabel", BindableProperties.StyleAttributesProperty, new BindingDescription (".") { Converter = orderStatusStyleConverter });

			AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
			AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
			AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            // Only SelectedItem is bound two-way here, and SelectedItems uses the default mode.
            AddBinding ("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems");
			AddBinding ("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
			
			AddBinding ("OkButton", BindableProperties.CommandProperty, "OkCommand");
		    AddBinding ("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
            // The note label and the text note each bind visibility and text two-way, so
            // view-model values and the view's edits to these properties flow in both directions.
            AddBinding("NoteLabel", BindableProperties.IsVisibleProperty, "IsNoteVisible", BindingMode.TwoWay);
            AddBinding ("NoteLabel", BindableProperties.TextProperty, "NoteCaption", BindingMode.TwoWay);
            AddBinding("TextNote", BindableProperties.IsVisibleProperty, "IsTextNoteVisible", BindingMode.TwoWay);
            AddBinding ("TextNote", BindableProperties.TextProperty, "Note", BindingMode.TwoWay);
		}
	}
}
