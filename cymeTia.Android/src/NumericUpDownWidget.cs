/*
 * Extends the form framework's numeric up/down widget in two ways: the stepper's upper limit comes
 * from a bound value, and commands bind to the inner numeric box. ApplyBinding runs the base
 * binding first. Then, only when the view is a NumericStepper and a max-value binding attribute is
 * present, it reads an int from either the view model or the view model's current item and assigns
 * it as MaxValue.
 */
namespace cymeTia.Android
{
    using System;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Android.Views;
    using Intersoft.Fensalix.Forms;

    public class NumericUpDownWidget : Intersoft.Fensalix.Android.v7.FormBuilders.NumericUpDownWidget
    {
        private cyleTec.NumericStepperMaxValueBindingAttribute NumericStepperMaxValueBindingAttribute { get; set; }
        public NumericUpDownWidget(global::Android.Content.Context context, PropertyDefinition property, WidgetSettings widgetSettings)
            : base(context, property, widgetSettings)
        {
        }

        public NumericUpDownWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings)
            : base(fragment, property, widgetSettings)
        {
        }

        public override void ApplyBinding()
        {
            base.ApplyBinding();

            var numericStepper = View as NumericStepper;
            if (numericStepper != null)
            {
                NumericStepperMaxValueBindingAttribute = GetAttribute<cyleTec.NumericStepperMaxValueBindingAttribute>();
                if (NumericStepperMaxValueBindingAttribute != null)
                {
                    var binding = NumericStepperMaxValueBindingAttribute.ToBindingDescription();
                    // Int32.MaxValue stays as the limit when the source is not the view model and
                    // the view model has no item, which leaves the stepper effectively unbounded.
                    int maxValue = Int32.MaxValue;
                    if (NumericStepperMaxValueBindingAttribute.SourceType == BindingSourceType.ViewModel)
                    {
                        maxValue = ViewModel.GetPropertyPathValue<int>(binding);
                    }
                    else if (ViewModel.Item != null)
                    {
                        maxValue = ViewModel.Item.GetPropertyPathValue<int>(binding);
                    }

                    numericStepper.MaxValue = maxValue;
                }
            }

            // The command goes to the stepper's inner NumericBox rather than the widget view, and
            // only when a command binding attribute exists.
            if (CommandBindingAttribute != null && numericStepper != null)
            {
                ConfigureBinding(numericStepper.NumericBox, BindableProperties.CommandProperty, CommandBindingAttribute);
            }
        }
    }
}
