// Stand-in for the Fensalix framework's v7 form numeric up-down widget: written from its callers (014's builder, 036/037 derive from it).
using Android.Content;
using Android.Views;
using Intersoft.Fensalix.Android.v7.Controls;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android.v7.FormBuilders
{
    /// <summary>A form row whose editor is the v7 NumericUpDown control, bound like the numeric stepper widget.</summary>
    public class NumericUpDownWidget : NumericStepperWidget
    {
        public NumericUpDownWidget(Context context, PropertyDefinition property, Intersoft.Fensalix.Android.Views.WidgetSettings widgetSettings)
            : base(context, property, widgetSettings)
        {
        }

        public NumericUpDownWidget(Fragment fragment, PropertyDefinition property, Intersoft.Fensalix.Android.Views.WidgetSettings widgetSettings)
            : base(fragment, property, widgetSettings)
        {
        }

        protected override View CreateEditor()
        {
            return new NumericUpDown(Context);
        }
    }
}
