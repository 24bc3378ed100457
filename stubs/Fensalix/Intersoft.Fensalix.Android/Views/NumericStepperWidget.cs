// Stand-in for the Fensalix framework's form numeric stepper widget: written from its callers.
using System;
using Android.Content;
using Android.Views;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android.Views
{
    /// <summary>A form row whose editor is a NumericStepper bound (Value) to the property of the form's item.</summary>
    public class NumericStepperWidget : FormComponentBase
    {
        public NumericStepperWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        public NumericStepperWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        protected override View CreateEditor()
        {
            return new NumericStepper(Context);
        }

        public override void ApplyBinding()
        {
            base.ApplyBinding();
            var binding = GetAttribute<BindingAttribute>();
            var path = binding != null && !String.IsNullOrEmpty(binding.Path) ? binding.Path : (Property != null ? Property.PropertyPath : null);
            if (!String.IsNullOrEmpty(path))
                BindingManager.Register(GetViewContext(), Editor.SetBinding(BindableProperties.ValueProperty, new BindingDescription("Item." + path, ViewModel, BindingMode.TwoWay)));
            View = Editor;
        }
    }
}
