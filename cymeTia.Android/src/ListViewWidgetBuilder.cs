/*
 * Replaces the framework's list view widget builder so that every ListViewWidget it builds shows
 * separators. Build uses the fragment-hosted constructor when the host is a Fragment. Otherwise it
 * treats the host as a Context. Each widget gets its own new v7 WidgetSettings.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Android.v7.FormBuilders;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.FormBuilders;

namespace cymeTia.Android
{
    public class ListViewWidgetBuilder : Intersoft.Fensalix.Android.ViewBuilders.ListViewWidgetBuilder
    {
        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            Fragment fragment = viewHost as Fragment;
            if (fragment == null)
			{
				// A host that is neither a Fragment nor a Context makes this cast throw
				// InvalidCastException.
				return new ListViewWidget((Context)viewHost, property, new Intersoft.Fensalix.Android.v7.FormBuilders.WidgetSettings())
				{
					ShowSeparator = true
				};
			}

			return new ListViewWidget(fragment, property, new Intersoft.Fensalix.Android.v7.FormBuilders.WidgetSettings())
			{
				ShowSeparator = true
			};
		}
    }
}
