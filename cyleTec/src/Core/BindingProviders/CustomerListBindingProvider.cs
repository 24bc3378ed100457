/*
 * Configures the customer list view. Each row shows the customer's full name through the display
 * member path, with phone, email and picture bound to properties of the row's item. The table
 * view's selection and edit action, and the add button, are bound to the page's view model.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Defines the binding description of the XAML elements of the related view.
    /// </summary>
    public class CustomerListBindingProvider : BindingProvider
    {
        /// <summary>
        /// Initializes a new instance. The current instance adds the bindings into the <see cref="BindingProvider.Bindings"/> property.
        /// </summary>
        public CustomerListBindingProvider()
            : base()
        {
            // the item binding for the ListView
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription();
            itemBindingDescription.DisplayMemberPath = "FullName";
            // Phone and email each get a visibility flag here and a text binding below, so a row
            // can hide either field while its text stays bound.
            itemBindingDescription.AddBinding("CustomerPhone", BindableProperties.IsVisibleProperty, "CustomerPhoneVisible");
            itemBindingDescription.AddBinding("CustomerEmail", BindableProperties.IsVisibleProperty, "CustomerEmailVisible");
            itemBindingDescription.AddBinding("CustomerImage", BindableProperties.ImageSourceProperty, "ResolvedImageUrl");
            itemBindingDescription.AddBinding("CustomerPhone", BindableProperties.TextProperty, "Phone");
            itemBindingDescription.AddBinding("CustomerEmail", BindableProperties.TextProperty, "Email");

            AddBinding(BindingConstants.TableView, BindableProperties.ItemsSourceProperty, "Items");
            AddBinding(BindingConstants.TableView, BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            // Selected item and selected items are two-way, so choices made in the table view are
            // written back to the view model.
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            // Row edit actions on the table view are routed to the view model's EditActionCommand.
            AddBinding(BindingConstants.TableView, BindableProperties.EditActionCommandProperty, "EditActionCommand");

            AddBinding(BindingConstants.AddButton, BindableProperties.CommandProperty, "AddCommand");
        }
    }
}
