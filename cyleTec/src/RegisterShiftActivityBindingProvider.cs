/*
 * Binds a list of register shift transactions. Each row shows the transaction date twice through
 * two converters, the amount through a currency converter, and the user initial with a
 * converter-derived style, plus labels for name, flow type, user and notes. The list itself binds
 * its items, edit and selection commands, and both single and multiple selection two-way, so the
 * view writes the user's selection back to the view model.
 */
using System;
using cyleTec.Converters;
using Intersoft.Fensalix;

namespace cyleTec
{
	public class RegisterShiftActivityBindingProvider : BindingProvider
	{
		public RegisterShiftActivityBindingProvider ()
		{
            // One instance of each converter is created here and referenced by the row bindings
            // below.
            var rupiahConverter = new CurrencyFormatConverter ();
            var yearConverter = new DateYearConverter ();
            var timeDoubleConverter = new TimeConverter ();
            var initialUserStyleConverter = new UserInitialStyleConverter ();

            var itemBindingDescription = new ItemBindingDescription ();
            itemBindingDescription.AddBinding (
                "DateLabel", BindableProperties.TextProperty, 
                new BindingDescription ("TransactionDate") { Converter = yearConverter }
            );
            itemBindingDescription.AddBinding (
                "TimeLabel", BindableProperties.TextProperty, 
                new BindingDescription ("TransactionDate") { Converter = timeDoubleConverter }
            );
            // UserInitialLabel gets two bindings: its style attributes come from the whole User
            // value through the converter, and its text comes from UserInitial.
            itemBindingDescription.AddBinding (
                "UserInitialLabel", BindableProperties.StyleAttributesProperty, 
                new BindingDescription ("User") { Converter = initialUserStyleConverter }
            );
            // ConverterParameter true is handed to the currency converter together with each
            // Amount, and its effect lies in that converter.
            itemBindingDescription.AddBinding (
                "AmountLabel", BindableProperties.TextProperty, 
                new BindingDescription ("Amount") { Converter = rupiahConverter, ConverterParameter = true}
            );
            itemBindingDescription.AddBinding ("UserInitialLabel", BindableProperties.TextProperty, "UserInitial");
            itemBindingDescription.AddBinding ("ActivityNameLabel", BindableProperties.TextProperty, "TransactionName");
            itemBindingDescription.AddBinding ("FlowLabel", BindableProperties.TextProperty, "Type");
            itemBindingDescription.AddBinding ("UserNameLabel", BindableProperties.TextProperty, "UserName");
            // The top and bottom lines are hidden for the first and last items, as flagged by
            // IsNotFirstItem and IsNotLastItem on each row's item.
            itemBindingDescription.AddBinding ("TopUserInitialLine", BindableProperties.IsVisibleProperty, "IsNotFirstItem");
            itemBindingDescription.AddBinding ("BottomUserInitialLine", BindableProperties.IsVisibleProperty, "IsNotLastItem");
            itemBindingDescription.AddBinding ("TransactionNoteLayout", BindableProperties.IsVisibleProperty, "NotesVisible");
            itemBindingDescription.AddBinding ("TransactionNoteLabel", BindableProperties.TextProperty, "Notes");
            
            AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            AddBinding ("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            AddBinding ("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			AddBinding ("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
		}
	}
}
