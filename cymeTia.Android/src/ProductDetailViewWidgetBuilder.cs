/*
 * Builds a ProductDetailsViewWidget for the editor identifier "ProductDetailView". A Fragment host
 * is passed as a fragment, and any other host is cast to Context.
 */
using Android.Content;
using Android.Support.V4.App;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Forms;

namespace cymeTia.Android
{
    public class ProductDetailViewWidgetBuilder : ComponentViewBuilder
    {
        public override string EditorIdentifier
        {
            get { return "ProductDetailView"; }
        }

        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            Fragment fragment = viewHost as Fragment;
            if (fragment != null)
            {
                return new ProductDetailsViewWidget(fragment, property);
            }

            // A host that is neither a Fragment nor a Context makes this cast throw
            // InvalidCastException.
            return new ProductDetailsViewWidget((Context)viewHost, property);
        }
    }
}
