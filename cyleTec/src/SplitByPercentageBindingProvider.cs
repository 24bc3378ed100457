/*
 * Binds the split-by-percentage view. TableView lists Items, and each row's Percentage control
 * takes both its value and its ValueMemberPath from the item. A view-level SplitQuantity control
 * is bound the same way, to SplitQuantity and MaxSplitQuantity. Every binding here that names a
 * mode is OneWay, so those values flow from the source into the controls.
 */
using Intersoft.Fensalix;

namespace cyleTec{
    public class SplitByPercentageBindingProvider : BindingProvider
    {
        public SplitByPercentageBindingProvider()
        {
            var itemBindingDescription = new ItemBindingDescription();

            // Each row's Percentage control gets two bindings, Value from the item's Percentage
            // and ValueMemberPathProperty from MaxPercentage, both OneWay with PropertyChanged as
            // the update trigger.
            itemBindingDescription.AddBinding("Percentage",
                                              BindableProperties.ValueProperty,
                                              new BindingDescription("Percentage", BindingMode.OneWay, UpdateSourceTrigger.PropertyChanged));

            itemBindingDescription.AddBinding("Percentage",
                                              BindableProperties.ValueMemberPathProperty,
                                              new BindingDescription("MaxPercentage", BindingMode.OneWay, UpdateSourceTrigger.PropertyChanged));

            AddBinding("TableView",
                            BindableProperties.ItemsSourceProperty,
                            "Items");

            AddBinding("TableView",
                            BindableProperties.ItemTemplateBindingProperty,
                            itemBindingDescription,
                            true);

            // SelectedCommand is bound OneWay here, as are the two selection properties below.
            AddBinding("TableView",
                           BindableProperties.SelectedCommandProperty,
                           "SelectedCommand",
                           BindingMode.OneWay);

            AddBinding("TableView",
                            BindableProperties.SelectedItemProperty,
                            "SelectedItem",
                            BindingMode.OneWay);

            AddBinding("TableView",
                            BindableProperties.SelectedItemsProperty,
                            "SelectedItems",
                            BindingMode.OneWay);

            AddBinding("SplitQuantity",
                       BindableProperties.ValueProperty,
                       new BindingDescription("SplitQuantity", BindingMode.OneWay, UpdateSourceTrigger.PropertyChanged));

            AddBinding("SplitQuantity",
                                            BindableProperties.ValueMemberPathProperty,
                                            new BindingDescription("MaxSplitQuantity", BindingMode.OneWay, UpdateSourceTrigger.PropertyChanged));
        }
    }
}
