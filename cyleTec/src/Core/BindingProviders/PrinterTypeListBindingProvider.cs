using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Defines the binding description of the XAML elements of the related view.
    /// </summary>
    public class PrinterTypeListBindingProvider : BindingProvider
    {
        /// <summary>
        /// Initializes a new instance. The current instance adds the bindings into the <see cref="BindingProvider.Bindings"/> property.
        /// </summary>
        public PrinterTypeListBindingProvider()
            : base()
        {
            // the item binding for the ListView
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription()
            {
                DisplayMemberPath = "Name", 
            };
            // Each row shows only the Name member set as the display path above.
            AddBinding(BindingConstants.TableView, BindableProperties.ItemsSourceProperty, "Items");
            AddBinding(BindingConstants.TableView, BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);

            // Selected item and items are two-way so a choice made in code is reflected in the
            // list.
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            // The add button sits outside the list and runs AddCommand on the view model.
            AddBinding(BindingConstants.AddButton, BindableProperties.CommandProperty, "AddCommand");
        }
    }
}
