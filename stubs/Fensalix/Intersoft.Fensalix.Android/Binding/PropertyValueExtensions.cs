// Stand-in for the Fensalix framework's attached-property access on views: written from its callers (013, 030, 031).
using Intersoft.Fensalix.Android;

// In Intersoft.Fensalix, where the callers find it: 030's MapUIProperties and AutoCompleteStateHelper import no other Fensalix namespace,
// and 030's AutoCompleteBindingAdapter imports both Intersoft.Fensalix and Intersoft.Fensalix.Android.
namespace Intersoft.Fensalix
{
    /// <summary>Gets and sets a bindable property of a view through the binding adapter of its type.</summary>
    public static class PropertyValueExtensions
    {
        public static object GetPropertyValue(this object target, BindableProperty property)
        {
            return BindingManager.GetBindingAdapter(target.GetType()).Context.GetValue(target, property);
        }

        public static T GetPropertyValue<T>(this object target, BindableProperty property)
        {
            var value = target.GetPropertyValue(property);
            return value is T ? (T)value : default(T);
        }

        /// <summary>A value attached to the object under a name.</summary>
        public static object GetPropertyValue(this object target, string name)
        {
            return ManagedPropertyBag.GetValue(target, name);
        }

        public static void SetPropertyValue(this object target, string name, object value)
        {
            ManagedPropertyBag.SetValue(target, name, value);
        }

        public static void SetPropertyValue(this object target, BindableProperty property, object value)
        {
            BindingManager.GetBindingAdapter(target.GetType()).Context.SetValue(target, property, value);
        }
    }
}
