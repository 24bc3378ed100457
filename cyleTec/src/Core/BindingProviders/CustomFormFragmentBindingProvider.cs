using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Defines the binding description of the XAML elements of the related view.
    /// </summary>
    public class CustomFormFragmentBindingProvider : BindingProvider
    {
        /// <summary>
        /// Initializes a new instance. The current instance adds the bindings into the <see cref="BindingProvider.Bindings"/> property.
        /// </summary>
        public CustomFormFragmentBindingProvider()
            : base()
        {
            // The cancel button runs CloseCommand, not a separate cancel command, so dismissing
            // the form goes through the same path as closing it.
            AddBinding(BindingConstants.OkButton, BindableProperties.CommandProperty, "OkCommand");
            AddBinding(BindingConstants.CancelButton, BindableProperties.CommandProperty, "CloseCommand");
        }
    }
}
