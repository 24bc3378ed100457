/*
 * Form widget that shows a ScaleOrderDetailView bound to the view model. CreateEditor inflates the
 * scale_detail_view layout. ApplyBinding then finds the ScaleOrderDetailView inside it by name,
 * sizes it from an optional LayoutAttribute, and binds its ValueProperty one-way to a path. That
 * path comes from the BindingAttribute or else from the property. The inner view becomes the
 * widget's View, and the separate binding adapter turns the bound value into its ScaleModel. The
 * builder picks the fragment or the context constructor from the host.
 */
namespace pelleNor.Android
{
    using System;
    using global::Android.Content;
    using global::Android.Graphics;
    using global::Android.Support.V4.App;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Android.Controls;
    using Intersoft.Fensalix.Android.ViewBuilders;
    using Intersoft.Fensalix.Android.Views;
    using Intersoft.Fensalix.Forms;
    using Intersoft.Fensalix.Graphics;
    using Intersoft.Fensalix.Logging;
    using Java.Lang;
    using Exception = Java.Lang.Exception;

	public class ScaleOrderDetailViewWidget : Intersoft.Fensalix.Android.Views.FormComponentBase
    {
        public ScaleOrderDetailViewWidget(Context context)
		   : base(context)
        {
        }

	    public ScaleOrderDetailViewWidget(Context context, global::Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
        }

	    public ScaleOrderDetailViewWidget(Context context, global::Android.Util.IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {

        }

	    /// <summary>
	    /// The IntPtr and JniHandleOwnership constructor is the form the Android runtime uses to
	    /// wrap an existing Java instance.
	    /// </summary>
	    public ScaleOrderDetailViewWidget(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
	    {
	    }

	    public ScaleOrderDetailViewWidget(Context context, Intersoft.Fensalix.Forms.PropertyDefinition property, Intersoft.Fensalix.Android.Views.WidgetSettings widgetSettings = null)
			  : base(context, property, widgetSettings)
        {

        }

		public ScaleOrderDetailViewWidget(global::Android.Support.V4.App.Fragment fragment, Intersoft.Fensalix.Forms.PropertyDefinition property, Intersoft.Fensalix.Android.Views.WidgetSettings widgetSettings = null)
              : base(fragment, property, widgetSettings)
        {



        }
        public override void ApplyBinding()
        {
            base.ApplyBinding();

            // Editor is the view inflated by CreateEditor. When it is null, nothing is bound and
            // View is left as it was.
            var control = Editor;
            if (control != null)
            {
                // Looks up the child whose name is the type name, the same string the builder
                // reports as EditorIdentifier.
                var itemView = control.FindName<ScaleOrderDetailView>(nameof(ScaleOrderDetailView));

                var metrics = Resources.DisplayMetrics;

                var layoutAttribute = this.GetAttribute<LayoutAttribute>();

                if (layoutAttribute != null)
                {
                    // A positive height or width is in dp and is scaled by the screen density to
                    // pixels.
                    if (layoutAttribute.Height > 0f)
                    {
                        // For example, Height 120 at Density 1.5 gives 180 px. The int cast
                        // truncates, so 100.5 px becomes 100.
                        itemView.LayoutParameters.Height = (int)(layoutAttribute.Height * metrics.Density);
                    }

                    if (layoutAttribute.Width > 0f)
                    {
                        itemView.LayoutParameters.Width = (int)(layoutAttribute.Width * metrics.Density);
                    }

                }


                var bindingMemberPath = string.Empty;
                var bindingAttribute = this.GetAttribute<BindingAttribute>();

                // A non-empty Path on the BindingAttribute takes precedence over the property's
                // own PropertyPath.
                if (bindingAttribute != null && !string.IsNullOrEmpty(bindingAttribute.Path))
                {
                    bindingMemberPath = bindingAttribute.Path;
                }
                else
                {
                    bindingMemberPath = Property.PropertyPath;
                }

                // When both paths are empty, no binding is created, but the inner view still
                // replaces View.
                if (!string.IsNullOrEmpty(bindingMemberPath))
                {
                    // OneWay carries view-model changes into the view only. The value reaches
                    // ScaleModel through ScaleOrderDetailViewBindingAdapter.
                    var bindingContext = itemView.SetBinding(
                       BindableProperties.ValueProperty, new Intersoft.Fensalix.BindingDescription(
                        bindingMemberPath,
                        ViewModel,
                        Intersoft.Fensalix.BindingMode.OneWay));

                    // The binding context is registered with BindingManager under this widget's
                    // view context.
                    BindingManager.Register(GetViewContext(), bindingContext);
                }

                View = itemView;
            }

        }
        protected override global::Android.Views.View CreateEditor()
        {

            // The inflated layout must contain the ScaleOrderDetailView that ApplyBinding looks up
            // by name.
            return this.InflateLayout(Resource.Layout.scale_detail_view);
        }

    }
    public class ScaleOrderDetailViewWidgetBuilder : ComponentViewBuilder
    {
        /// <summary>
        /// Identifier for the editor used by this builder.
        /// </summary>
        public override string EditorIdentifier
        {
            get
            {
                return nameof(ScaleOrderDetailView);
            }
        }
        /// <summary>
        /// Creates an entry component to edit the value(s) of the given property definition.
        /// </summary>
        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            // A fragment host uses the fragment constructor; otherwise the host is cast to
            // Context. Both pass null widget settings.
            var fragment = viewHost as global::Android.Support.V4.App.Fragment;
            if (fragment != null)
            {
                return new ScaleOrderDetailViewWidget(fragment, property);
            }
            else
            {
                return new ScaleOrderDetailViewWidget((global::Android.Content.Context)viewHost, property);
            }
        }
    }
}
