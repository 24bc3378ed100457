using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Defines the binding description of the XAML elements of the related view.
    /// </summary>
    public class ModifierListBindingProvider : BindingProvider
    {
        /// <summary>
        /// Initializes a new instance. The current instance adds the bindings into the <see cref="BindingProvider.Bindings"/> property.
        /// </summary>
        public ModifierListBindingProvider()
            : base()
        {
            // No item template is given here, so rows use the view's default layout.
            AddBinding(BindingConstants.TableView, BindableProperties.ItemsSourceProperty, "Items");
            // Selection command and items are two-way, so the view model can clear or preset the
            // chosen modifiers.
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            // Back, clear and ok map to separate commands so leaving, resetting and confirming
            // stay distinct actions.
            AddBinding(BindingConstants.BackButton, BindableProperties.CommandProperty, "BackCommand");
            AddBinding(BindingConstants.ClearButton, BindableProperties.CommandProperty, "ClearCommand");
            AddBinding(BindingConstants.OkButton, BindableProperties.CommandProperty, "OkCommand");

            AddBinding(BindingConstants.TitleLabel, BindableProperties.TextProperty, "TitleLabel");
            AddBinding(BindingConstants.SummaryLabel, BindableProperties.TextProperty, "Summary");
        }
    }
}
