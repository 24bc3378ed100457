using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Defines the binding description of the XAML elements of the related view.
    /// </summary>
    public class CollectionListBindingProvider : BindingProvider
    {
        /// <summary>
        /// Initializes a new instance. The current instance adds the bindings into the <see cref="BindingProvider.Bindings"/> property.
        /// </summary>
        public CollectionListBindingProvider()
            : base()
        {
            // the item binding for the ListView
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription()
            {
                DisplayMemberPath = "Name",
            };

            // Rows show only Name, and collections have no add or back buttons bound here.
            AddBinding(BindingConstants.TableView, BindableProperties.ItemsSourceProperty, "Items");
            AddBinding(BindingConstants.TableView, BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);

            // Selection bindings are two-way, so the view model can set the current collection as
            // well as read it.
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
        }
    }
}
