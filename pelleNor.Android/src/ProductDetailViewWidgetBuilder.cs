/*
 * Connects product-detail editors to the form system. The builder answers to the editor identifier
 * ProductDetailView and creates a ProductDetailsViewWidget for a fragment or context host. The
 * binding adapter carries the bound Value to and from a ProductDetailsView's Product.
 */
using Android.Content;
using Android.Support.V4.App;
using Android.Util;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.Services;
using cyleTec.DomainModels.Commerce;
using pelleNor.Android.Infrastructure;

namespace pelleNor.Android
{
    public class ProductDetailViewWidgetBuilder : ComponentViewBuilder
    {
        public override string EditorIdentifier
        {
            get
            {
                return "ProductDetailView";
            }
        }

        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            // A Fragment host gets the fragment constructor; anything else must be a Context, or
            // the cast throws.
            Fragment fragment = viewHost as Fragment;
            if(fragment != null)
                return new ProductDetailsViewWidget(fragment, property);

            return new ProductDetailsViewWidget((Context)viewHost, property);
        }
    }

    public class ProductDetailsViewBindingAdapter : ControlBindingAdapterBase<ProductDetailsView>
    {
        public ProductDetailsViewBindingAdapter()
        {
            // Value is the only property this adapter declares; other properties fall through to
            // the base class.
            base.AddSupportedProperty(BindableProperties.ValueProperty);
        }

        public override object GetValue(ProductDetailsView obj, BindableProperty property)
        {
            if(property == BindableProperties.ValueProperty)
                return obj.Product;

            return base.GetValue(obj, property);
        }

        public override void SetValue(ProductDetailsView view, BindableProperty property, object value)
        {
            // A null value is dropped before any property check, so binding null never clears
            // Product and never reaches the base adapter.
            if (value == null)
                return;

            Product product = null;
            bool isHandled = false;
            if (property == BindableProperties.ValueProperty)
            {
                product = value as Product;
                var viewService = ServiceProvider.GetService<IViewService>();
                // The assignment is handed to the view service's RunOnUIThread together with 200,
                // so Product is set from the UI thread.
                viewService.RunOnUIThread(() =>
                {
                    view.Product = product;
                }, 200);
                isHandled = true;
            }

            if (!isHandled)
                base.SetValue(view, property, value);
        }
    }
}
