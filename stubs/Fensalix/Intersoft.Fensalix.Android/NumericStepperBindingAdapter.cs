// Stand-in for the Fensalix framework's numeric stepper binding adapter: written from its callers (the split bill's percentage
// rows and part count, SplitByPercentageBindingProvider, and the form's NumericStepperWidget bind a stepper's Value; the
// percentage rows bind its upper bound as ValueMemberPath); PlatformInitializer registers it for NumericStepper.
using System;
using System.Globalization;

namespace Intersoft.Fensalix.Android
{
    /// <summary>Binds a numeric stepper's Value, and the upper bound its callers bind as ValueMemberPath (MaxValue).</summary>
    public class NumericStepperBindingAdapter : ControlBindingAdapterBase<NumericStepper>
    {
        public NumericStepperBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.ValueProperty, true);
            AddSupportedProperty(BindableProperties.ValueMemberPathProperty);
        }

        public override object GetValue(NumericStepper obj, BindableProperty property)
        {
            if (property == BindableProperties.ValueProperty)
                return obj.Value;
            if (property == BindableProperties.ValueMemberPathProperty)
                return obj.MaxValue;
            return base.GetValue(obj, property);
        }

        public override void SetValue(NumericStepper view, BindableProperty property, object value)
        {
            if (property == BindableProperties.ValueProperty)
            {
                view.Value = value == null ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
                return;
            }
            if (property == BindableProperties.ValueMemberPathProperty)
            {
                view.MaxValue = value == null ? Int32.MaxValue : Convert.ToInt32(value, CultureInfo.InvariantCulture);
                return;
            }
            base.SetValue(view, property, value);
        }
    }
}
