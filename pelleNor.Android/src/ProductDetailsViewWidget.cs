/*
 * Shows a product-details layout as a form component bound one way to the view model. CreateEditor
 * inflates the ProductDetails layout. ApplyBinding then finds the ProductDetailsView inside it,
 * sizes it from any Layout attribute, binds its Value to a property path and registers that
 * binding under the view context. Finally the inner view becomes the widget's View.
 */
using System;
using Android.Content;
using Intersoft.Fensalix.Android;
using Android.Util;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix;
using Android.Views;
using Android.Support.V4.App;
using pelleNor.Android.Infrastructure;
using pelleNor.Android;
using Android.Database;

namespace pelleNor.Android
{
    public class ProductDetailsViewWidget : FormComponentBase
    {
        public ProductDetailsViewWidget(Context context) : base(context)
        {
        }

        public ProductDetailsViewWidget(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ProductDetailsViewWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public ProductDetailsViewWidget(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ProductDetailsViewWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null) : base(context, property, widgetSettings)
        {
        }

        public ProductDetailsViewWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null) : base(fragment, property, widgetSettings)
        {
        }

        public override void ApplyBinding()
        {
            base.ApplyBinding();

            var rootView = this.Editor;
            if (rootView != null)
            {
                var productDetailView = rootView.FindName<ProductDetailsView>("ProductDetailsView");
                DisplayMetrics displayMetrics = this.Resources.DisplayMetrics;
                LayoutAttribute layout = this.GetAttribute<LayoutAttribute>();
                if (layout != null)
                {
                    // A positive layout size is in dp and is scaled by the screen density to
                    // pixels.
                    if (layout.Height > 0f)
                        productDetailView.LayoutParameters.Height = (int)(layout.Height * displayMetrics.Density);
                    // For example, a Layout width of 150 at density 2 gives 300 px, while a width
                    // of 0 keeps the inflated layout's own width.
                    if (layout.Width > 0f)
                        productDetailView.LayoutParameters.Width = (int)(layout.Width * displayMetrics.Density);
                }

                var binding = this.GetAttribute<BindingAttribute>();
                String path;
                // A non-empty Path on the Binding attribute takes precedence; otherwise the form
                // property's own path is used, and with neither, no binding is made.
                if (binding != null && !string.IsNullOrEmpty(binding.Path))
                    path = binding.Path;
                else
                    path = base.Property.PropertyPath;

                if (!string.IsNullOrEmpty(path))
                {
                    // OneWay carries changes from the view model into ProductDetailsView only. The
                    // resulting binding context is handed to BindingManager under this widget's
                    // view context.
                    var bindingContext = productDetailView.SetBinding(BindableProperties.ValueProperty, new BindingDescription(path, this.ViewModel, BindingMode.OneWay));
                    Intersoft.Fensalix.BindingManager.Register(this.GetViewContext(), bindingContext);
                }

                // View is set to the inner ProductDetailsView even when no path was found, so
                // later users of View reach the bound view rather than the inflated root.
                this.View = productDetailView;
            }
        }


        protected override View CreateEditor()
        {
            return InflateLayout(Resource.Layout.ProductDetails);
        }

    }
}
