/*
 * A form component that inflates the product_details layout and binds the ProductDetailsView
 * inside it to the view model. ApplyBinding first runs the base binding. It then finds the inner
 * view by name and applies any LayoutAttribute width and height. Next it binds the view's Value to
 * a path and registers that binding with the BindingManager under this widget's view context.
 * Finally it makes the inner view the component's View. The path comes from the BindingAttribute
 * when that attribute has a non-empty path, and from the property's own path otherwise.
 */
using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;

namespace cymeTia.Android
{
    public class ProductDetailsViewWidget : FormComponentBase
    {
        #region Constructors

        public ProductDetailsViewWidget(Context context)
            : base(context)
        {
        }

        public ProductDetailsViewWidget(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public ProductDetailsViewWidget(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        public ProductDetailsViewWidget(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public ProductDetailsViewWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        public ProductDetailsViewWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        #endregion

        #region Methods

        public override void ApplyBinding()
        {
            base.ApplyBinding();

            View editor = Editor;

            if (editor != null)
            {
                // The view is found by the name "ProductDetailsView", so the product_details
                // layout has to contain a view with that name.
                ProductDetailsView productDetails = editor.FindName<ProductDetailsView>("ProductDetailsView");

                var displayMetrics = Resources.DisplayMetrics;

                var layoutAttribute = GetAttribute<LayoutAttribute>();

                if (layoutAttribute != null)
                {
                    // Any positive height from the layout attribute is in dp and is scaled by the
                    // screen density to pixels. Width works the same way.
                    if (layoutAttribute.Height > 0)
                    {
                        // For example, a height of 120 at density 1.5 gives 180 pixels. The cast
                        // truncates, so 101 gives 151 rather than 151.5.
                        productDetails.LayoutParameters.Height = (int)(layoutAttribute.Height * displayMetrics.Density);
                    }

                    if (layoutAttribute.Width > 0)
                    {
                        productDetails.LayoutParameters.Width = (int)(layoutAttribute.Width * displayMetrics.Density);
                    }
                }

                var bindingAttribute = GetAttribute<BindingAttribute>();
                string propertyPath;

                // A non-empty path on the BindingAttribute overrides the property's own path. An
                // empty path falls back to the property.
                if (bindingAttribute != null && !string.IsNullOrEmpty(bindingAttribute.Path))
                {
                    propertyPath = bindingAttribute.Path;
                }
                else
                {
                    propertyPath = Property.PropertyPath;
                }

                // When neither source gives a path, no binding is made, but the inner view still
                // becomes the component's View.
                if (!string.IsNullOrEmpty(propertyPath))
                {
                    // The binding's source is this widget's ViewModel, so changes to the path flow
                    // into the view's Product through the view's binding adapter.
                    var bindingContext = productDetails.SetBinding(BindableProperties.ValueProperty, new BindingDescription(propertyPath, ViewModel));
                    BindingManager.Register(GetViewContext(), bindingContext);
                }

                // The component's View becomes the inner ProductDetailsView, not the whole
                // inflated editor.
                View = productDetails;
            }
        }

        protected override View CreateEditor()
        {
            // ApplyBinding searches this inflated layout for the product details view.
            return InflateLayout(Resource.Layout.product_details);
        }

        #endregion
    }
}
