/*
 * Registers the currency editor under the key "CurrencyEditor" and builds its widget with default
 * settings, using the Fragment constructor when the host is a Fragment.
 */
using Intersoft.Fensalix.Android.v7.FormBuilders;
using Intersoft.Fensalix.Forms;
using Android.Support.V4.App;

namespace Intersoft.Fensalix.UI.Android.v7
{
    public class CurrencyEditorWidgetBuilder : ComponentViewBuilder
    {
        public override string EditorIdentifier
        {
            get { return "CurrencyEditor"; }
        }

        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            if (viewHost is Fragment)
                return new CurrencyEditorWidget(viewHost as Fragment, property, new WidgetSettings());

            // The host is otherwise cast to Context, which throws if it is neither type.
            return new CurrencyEditorWidget((global::Android.Content.Context)viewHost, property, new WidgetSettings());
        }
    }
}
