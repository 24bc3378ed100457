/*
 * A form widget that edits a property with a RatingBar inflated from a layout resource.
 * ApplyBinding runs the base binding first. It then attaches the tap-to-rate touch listener and
 * sizes the bar from a LayoutAttribute. Finally it binds the bar's value to a path under the view
 * model's Item and registers that binding with the view context.
 */
#region Using Directives
using System;

using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Content;
using Android.Util;

using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Android.Utilities;
using Intersoft.Fensalix.Forms;
#endregion

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>
    /// The widget that is used to edit a <see cref="PropertyDefinition"/> with a rating bar.
    /// </summary>
    public class RatingBarWidget : FormComponentBase
    {

        public RatingBarWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {

        }

        public RatingBarWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {

        }

        public override void ApplyBinding()
        {
            base.ApplyBinding();

            var editor = Editor as RatingBar;

            editor.SetOnTouchListener(new RatingBarTouchListener());

            var layout = GetAttribute<LayoutAttribute>();
            if (layout != null)
            {
                DisplayMetrics metrics = Resources.DisplayMetrics;

                // Layout height is in density-independent units, so a height of 30 at density 2.0
                // becomes 60 pixels.
                if (layout.Height > 0)
                    editor.LayoutParameters.Height = (int)(layout.Height * metrics.Density);

                // The width comes from the height already set, one square per star: a 60-pixel
                // height with 5 stars gives 300. The Width value only switches this on.
                if (layout.Width > 0)
                    editor.LayoutParameters.Width = editor.LayoutParameters.Height * editor.NumStars;
            }

            // A non-empty binding path takes precedence over the property's own path. The result
            // is prefixed with Item. so that it resolves against the view model's item, for
            // example Score becomes Item.Score.
            string path = "";
            
            var binding = GetAttribute<BindingAttribute>();
            if (binding != null && !String.IsNullOrEmpty(binding.Path))
                path = binding.Path;
            else
                path = Property.PropertyPath;

            //Set PropertyPath
            if (!String.IsNullOrEmpty(path))
                path = "Item." + path;

            var bindingContext = editor.SetBinding(BindableProperties.ValueProperty, new BindingDescription(path, ViewModel));

            BindingManager.Register(GetViewContext(), bindingContext);

            // Set the View
            View = editor;
        }

        protected override View CreateEditor()
        {
            return InflateLayout(Resource.Layout.rating_bar_widget);
        }
    }
}
