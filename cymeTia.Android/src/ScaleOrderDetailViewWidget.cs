/*
 * Form component that inflates a layout holding a ScaleOrderDetailView, sizes that view from a
 * LayoutAttribute and binds its Value to a path on the view model. CreateEditor returns the
 * inflated layout. After the base binding, ApplyBinding looks the view up by name in Editor,
 * applies width and height, binds ValueProperty and registers that binding, and then makes the
 * found view the component's View. ScaleOrderDetailViewBindingAdapter supports ValueProperty for
 * this view type.
 */
using Android.Content;
using Android.Content.Res;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Forms;
using System;

namespace cymeTia.Android
{
    public class ScaleOrderDetailViewWidget : Intersoft.Fensalix.Android.Views.FormComponentBase
    {
        public ScaleOrderDetailViewWidget(Context context) : base(context) { }

        public ScaleOrderDetailViewWidget(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ScaleOrderDetailViewWidget(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public ScaleOrderDetailViewWidget(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public ScaleOrderDetailViewWidget(Context context, PropertyDefinition property, Intersoft.Fensalix.Android.Views.WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings) { }

        public ScaleOrderDetailViewWidget(Fragment fragment, PropertyDefinition property, Intersoft.Fensalix.Android.Views.WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings) { }

        public override void ApplyBinding()
        {
            base.ApplyBinding();


            // Everything below depends on Editor; when it is null, no sizing or binding happens
            // and View is not replaced.
            if (Editor != null)
            {
                // The inflated layout must contain a view named ScaleOrderDetailView, because the
                // result is used below without a null check.
                ScaleOrderDetailView scaleOrderDetailView = Editor.FindName<ScaleOrderDetailView>("ScaleOrderDetailView");

                var dimension = Resources.DisplayMetrics;

                var layoutAttr = GetAttribute<LayoutAttribute>();

                if (layoutAttr != null)
                {
                    // A positive declared size is in dp and is scaled by the screen density to
                    // pixels.
                    if (layoutAttr.Height > 0)
                    {
                        // For example, a Height of 100 at Density 2.0 gives 200 pixels; the cast
                        // truncates fractions, and a zero or negative size leaves the layout's own
                        // value.
                        scaleOrderDetailView.LayoutParameters.Height = (int)(layoutAttr.Height * dimension.Density);
                    }

                    if (layoutAttr.Width > 0)
                    {
                        scaleOrderDetailView.LayoutParameters.Width = (int)(layoutAttr.Width * dimension.Density);
                    }
                }

                var attr = GetAttribute<BindingAttribute>();

                string bindPath;
                // An explicit BindingAttribute path wins; a missing attribute or a null or empty
                // Path falls back to the property definition's own PropertyPath.
                if (attr != null && !string.IsNullOrEmpty(attr.Path))
                {
                    bindPath = attr.Path;
                }
                else
                {
                    bindPath = Property.PropertyPath;
                }
                // With neither path set, no binding is created, but the view still becomes View
                // below.
                if (!string.IsNullOrEmpty(bindPath))
                {
                    BindingContext context = scaleOrderDetailView.SetBinding(BindableProperties.ValueProperty, new BindingDescription(bindPath, ViewModel));
                    BindingManager.Register(GetViewContext(), context);
                }

                this.View = scaleOrderDetailView;

            }

        }

        protected override View CreateEditor()
        {
            // This layout must hold the view named ScaleOrderDetailView that ApplyBinding looks
            // up.
            return this.InflateLayout(Resource.Layout.ScaleOrderDetailViewComponent);
        }

    }
}
