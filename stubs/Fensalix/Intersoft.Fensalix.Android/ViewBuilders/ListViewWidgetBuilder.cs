// Stand-in for the Fensalix framework's form list widget builder: written from its callers (036/037 derive from it).
using Android.Content;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android.ViewBuilders
{
    public class ListViewWidgetBuilder : ComponentViewBuilder
    {
        public override string EditorIdentifier
        {
            get { return "ListView"; }
        }

        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            var fragment = viewHost as Fragment;
            if (fragment != null)
                return new ListViewWidget(fragment, property);
            return new ListViewWidget((Context)viewHost, property);
        }
    }
}
