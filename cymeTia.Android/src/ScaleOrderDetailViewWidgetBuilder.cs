/*
 * Creates a ScaleOrderDetailViewWidget for editors identified as ScaleOrderDetailView, choosing
 * the Fragment or Context constructor from the host.
 */
using Android.Content;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Forms;

namespace cymeTia.Android
{
    public class ScaleOrderDetailViewWidgetBuilder : ComponentViewBuilder
    {
        public override string EditorIdentifier
        {
            get { return "ScaleOrderDetailView"; }
        }

        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            var fragment = viewHost as Fragment;
            if (fragment != null)
            {
                return new ScaleOrderDetailViewWidget(fragment, property);
            }
            else
            {
                // Hosts that are not a Fragment are cast to Context, and the widget settings are
                // left at their null default.
                return new ScaleOrderDetailViewWidget((Context)viewHost, property);
            }
        }
    }
}
