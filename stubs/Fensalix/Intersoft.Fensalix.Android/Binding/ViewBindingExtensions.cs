// Stand-in for the Fensalix framework's view.SetBinding(property, description) extension: written from its callers.
using Android.Views;

namespace Intersoft.Fensalix
{
    public static class ViewBindingExtensions
    {
        /// <summary>Makes the binding context of a view's property to a path; the caller registers it with BindingManager.</summary>
        public static BindingContext SetBinding(this View view, BindableProperty property, BindingDescription binding)
        {
            return Intersoft.Fensalix.Android.AndroidUtility.CreateBindingContext(view, property, binding);
        }
    }
}
