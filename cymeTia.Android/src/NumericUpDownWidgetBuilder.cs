/*
 * Builds the custom NumericUpDownWidget above in place of the framework's own widget, choosing the
 * Fragment or Context constructor by the host's type.
 */
namespace cymeTia.Android
{
    using global::Android.Content;
    using global::Android.Runtime;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Widget;

    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Android.ViewBuilders;
    using Intersoft.Fensalix.Forms;

    using global::Android.Support.V4.App;


    public class NumericUpDownWidgetBuilder : Intersoft.Fensalix.Android.v7.FormBuilders.NumericUpDownWidgetBuilder
    {
        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            var fragment = viewHost as Fragment;
            // A host that is not a support Fragment is cast to Context, so any other non-null host
            // type throws InvalidCastException; each build gets fresh default WidgetSettings.
            if (fragment == null)
            {
                return new NumericUpDownWidget((Context)viewHost, property, new Intersoft.Fensalix.Android.v7.FormBuilders.WidgetSettings());
            }
            else
            {
                return new NumericUpDownWidget(fragment, property, new Intersoft.Fensalix.Android.v7.FormBuilders.WidgetSettings());
            }
        }
    }
}
