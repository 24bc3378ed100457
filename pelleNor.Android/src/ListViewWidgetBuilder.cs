/*
 * Replaces the framework's list-view widget builder so that every list widget it builds has
 * ShowSeparator turned on.
 */
using Android.Content;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7.FormBuilders;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Forms;
using static Android.Support.V7.Widget.RecyclerView;

namespace pelleNor.Android
{
    public class ListViewWidgetBuilder : Intersoft.Fensalix.Android.ViewBuilders.ListViewWidgetBuilder
    {
        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            // A support Fragment host uses the fragment constructor; any other host is cast to
            // Context, and that cast throws if the host is neither.
            if (viewHost is global::Android.Support.V4.App.Fragment fragment)
                return new ListViewWidget(fragment, property, new WidgetSettings()) { ShowSeparator = true };
            return new ListViewWidget((Context)viewHost, property, new WidgetSettings()) { ShowSeparator = true };
        }
    }
}
