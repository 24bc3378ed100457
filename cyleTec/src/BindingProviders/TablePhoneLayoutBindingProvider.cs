/*
 * Extends the table layout bindings with a list view for phones. Each row is filled by an item
 * template whose paths resolve against the row's item, and the row colour comes from the item's
 * Orders through TableListStatusConverter. Selection flows both ways between the list and the view
 * model.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Converters;

namespace cyleTec.BindingProviders
{
    public class TablePhoneLayoutBindingProvider : TableLayoutBindingProvider
    {
        /// <summary>
        /// Calling base() first registers every TableLayoutBindingProvider binding before the
        /// list-specific ones are added.
        /// </summary>
        public TablePhoneLayoutBindingProvider() : base()
        {
            // The bindings in this description apply per row, so Name, PaxCount and the other
            // paths are read from each item in Items rather than from the screen's view model.
            var itemBindingDescription = new ItemBindingDescription();
            itemBindingDescription.AddBinding("TableNameLabel", BindableProperties.TextProperty, "Name");
            itemBindingDescription.AddBinding("TableCheckInLabel", BindableProperties.TextProperty, "CheckInDuration");
            itemBindingDescription.AddBinding("TablePaxNumberLabel", BindableProperties.TextProperty, "PaxCount");
            itemBindingDescription.AddBinding("TableOrderLabel", BindableProperties.TextProperty, "OrderInfo");
            TableListStatusConverter tableStatusConverter = new TableListStatusConverter();
            // The whole Orders value is passed to the converter, which produces style attributes
            // for the row's colour layout.
            itemBindingDescription.AddBinding(
                "TableColorLayout",
                    BindableProperties.StyleAttributesProperty,
                    new BindingDescription("Orders")
                    {
                        Converter = tableStatusConverter
                    }
            );

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "ClickCommand");

            // TwoWay lets a selection made in the list write back to SelectedItem and
            // SelectedItems.
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
        }
    }
}
