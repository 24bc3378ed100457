/*
 * Lets a form's numeric stepper take its maximum from a binding path. After the base binding,
 * ApplyBinding reads a NumericStepperMaxValueBindingAttribute from the property and resolves its
 * path against either the view model or the view model's Item. It sets the stepper's MaxValue
 * once, then binds the command to the inner numeric box. The builder creates the widget from a
 * fragment or a context host.
 */
namespace pelleNor.Android
{
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Android.Controls;
    using Intersoft.Fensalix.Android.Views;
    using Intersoft.Fensalix.Forms;
    using Intersoft.Fensalix.Logging;
    using cyleTec;

    public class NumericUpDownWidget : Intersoft.Fensalix.Android.v7.FormBuilders.NumericUpDownWidget
    {
        public NumericUpDownWidget(global::Android.Content.Context context, PropertyDefinition property, WidgetSettings widgetSettings) : base(context, property, widgetSettings)
        {

        }

        public NumericUpDownWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings)
            : base(fragment, property, widgetSettings)
        {

        }

        /// <summary>
        /// Holds the attribute found by the last ApplyBinding; it is null when the property has
        /// none.
        /// </summary>
        private NumericStepperMaxValueBindingAttribute NumericStepperMaxValueBindingAttribute { get; set; }
        public override void ApplyBinding()
        {
            // The base binding runs first, and the code below then works on the resulting View.
            base.ApplyBinding();

            // Only a NumericStepper gets a maximum; any other view skips straight to the command
            // binding.
            var control = View as NumericStepper;
            if (control != null)
            {
                NumericStepperMaxValueBindingAttribute = GetAttribute<NumericStepperMaxValueBindingAttribute>();

                if (NumericStepperMaxValueBindingAttribute != null)
                {
                    var bindingDefinition = NumericStepperMaxValueBindingAttribute.ToBindingDescription(null);

                    // Starts at int.MaxValue, so the stepper stays unbounded when no Item is
                    // available for an item-sourced path.
                    var maxValue = int.MaxValue;

                    if (NumericStepperMaxValueBindingAttribute.SourceType == BindingSourceType.ViewModel)
                    {
                        // The value is read once; later changes to the source do not update
                        // MaxValue unless ApplyBinding runs again.
                        maxValue = ViewModel.GetPropertyPathValue<int>(bindingDefinition);
                    }
                    else
                    {
                        // Any source type other than ViewModel resolves against ViewModel.Item. A
                        // null Item keeps int.MaxValue.
                        if (ViewModel.Item != null)
                        {

                            maxValue = ViewModel.Item.GetPropertyPathValue<int>(bindingDefinition);

                        }
                    }

                    control.MaxValue = maxValue;
                }
            }

            // Connects the command binding to the stepper's NumericBox through CommandProperty.
            if (CommandBindingAttribute != null)
            {
                this.ConfigureBinding(control.NumericBox, BindableProperties.CommandProperty, CommandBindingAttribute);
            }
        }
    }

    public class NumericUpDownWidgetBuilder : Intersoft.Fensalix.Android.v7.FormBuilders.NumericUpDownWidgetBuilder
    {
        /// <summary>
        /// Creates an entry component to edit the value(s) of the given property definition.
        /// </summary>
        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            // A fragment host uses the fragment constructor. Any other host is cast to Context,
            // which throws InvalidCastException for non-Context objects. Each widget gets fresh
            // default WidgetSettings.
            var fragment = viewHost as global::Android.Support.V4.App.Fragment;
            if (fragment == null)
            {
                return new NumericUpDownWidget((global::Android.Content.Context)viewHost, property, new Intersoft.Fensalix.Android.v7.FormBuilders.WidgetSettings());
            }
            else
            {
                return new NumericUpDownWidget(fragment, property, new Intersoft.Fensalix.Android.v7.FormBuilders.WidgetSettings());
            }
        }
    }
}
