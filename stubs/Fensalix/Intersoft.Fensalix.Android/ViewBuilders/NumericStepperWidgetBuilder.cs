// Stand-in for the Fensalix framework's numeric stepper widget builder: written from its callers.
using Android.Content;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android.ViewBuilders
{
    public class NumericStepperWidgetBuilder : ComponentViewBuilder
    {
        public override string EditorIdentifier
        {
            get { return "NumericStepper"; }
        }

        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            var fragment = viewHost as Fragment;
            if (fragment != null)
                return new NumericStepperWidget(fragment, property);
            return new NumericStepperWidget((Context)viewHost, property);
        }
    }
}
