// Stand-in for the Fensalix framework's toggle binding adapter: binds a compound button's checked state (IsChecked, Value)
// through 013's ToggleButtonBindingAdapterContext, which nothing registered; PlatformInitializer registers it for CompoundButton.
using Intersoft.Fensalix.Android.BindingAdapters;

namespace Intersoft.Fensalix.Android
{
    public class ToggleButtonBindingAdapter : BindingAdapter
    {
        public ToggleButtonBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.IsCheckedProperty, true);
            AddSupportedProperty(BindableProperties.ValueProperty, true);
        }

        internal override BindingAdapterContext ResolveContext()
        {
            return new ToggleButtonBindingAdapterContext();
        }
    }
}
