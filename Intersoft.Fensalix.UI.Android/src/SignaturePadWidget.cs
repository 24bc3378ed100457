using System;

using Android.Content;
using Android.Views;

using Fragment = Android.Support.V4.App.Fragment;

using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;

namespace Intersoft.Fensalix.UI.Android
{
	/// <summary>
	/// The SignaturePadWidget widget creates a SignaturePadView as the editor of a form property.
	/// </summary>
	public class SignaturePadWidget : FormComponentBase
	{
		/// <overloads>
		/// Initializes a new instance of the SignaturePadWidget class.
		/// </overloads>
		/// <summary>
		/// Initializes a new instance of the SignaturePadWidget class with the specified context.
		/// </summary>
		/// <param name="context">The context it which the view MUST run.</param>
		/// <param name="property">The owning PropertyDefinition of the form.</param>
		/// <param name="widgetSettings">The optional WidgetSettings to use when instantiating the widget.</param> 
		public SignaturePadWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
			: base(context, property, widgetSettings)
		{
		}

		/// <summary>
		/// Initializes a new instance of the SignaturePadWidget class with the specified context.
		/// </summary>
		/// <param name="fragment">The fragment controller to load the widget upon.</param>
		/// <param name="property">The owning PropertyDefinition of the form.</param>
		/// <param name="widgetSettings">The optional WidgetSettings to use when instantiating the widget.</param> 
		public SignaturePadWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
			: base(fragment, property, widgetSettings)
		{
		}

		/// <summary>
		/// Applies the binding to the dependency properties. Easily overrideable.
		/// </summary>
		public override void ApplyBinding()
		{
			base.ApplyBinding();

			// The editor is the view inflated by CreateEditor. The code below uses it as a
			// SignaturePadView without a null check.
			var editor = Editor as SignaturePadView;
			var formControlAttribute = GetAttribute<Fensalix.UI.Core.SignaturePadAttribute>();

			if (formControlAttribute != null)
			{
				// Zero or negative sizes leave the inflated layout parameters unchanged. The int
				// cast drops any fraction.
				if (formControlAttribute.Height > 0)
					editor.LayoutParameters.Height = (int)formControlAttribute.Height;

				if (formControlAttribute.Width > 0)
					editor.LayoutParameters.Width = (int)formControlAttribute.Width;

				// Target sizes are only set when positive. Otherwise they stay unset, as
				// registered.
				if (formControlAttribute.TargetWidth > 0)
					editor.TargetWidth = formControlAttribute.TargetWidth;

				if (formControlAttribute.TargetHeight > 0)
					editor.TargetHeight = formControlAttribute.TargetHeight;
			}

			// A non-empty Path on a BindingAttribute takes precedence over the property's own
			// path. If both are empty, no binding is made.
			var value = "";

			var bindingAttribute = GetAttribute<BindingAttribute>();

			if (bindingAttribute != null && !String.IsNullOrEmpty(bindingAttribute.Path))
				value = bindingAttribute.Path;
			else
				value = Property.PropertyPath;

			if (!String.IsNullOrEmpty(value))
			{
				// The path is resolved under the view model's Item. For example, "Signature"
				// becomes "Item.Signature".
				value = "Item." + value;

				// The binding targets ImageSourceProperty, which SignatureByte is registered
				// against, so the drawn bytes reach the form field.
				var bindingContext = editor.SetBinding(BindableProperties.ImageSourceProperty,
					new BindingDescription(value, ViewModel));

				// Registers the binding with the manager for this view context so that it is
				// tracked together with the view.
				BindingManager.Register(GetViewContext(), bindingContext);
			}

			View = editor;
		}

		/// <summary>
		/// Creates the Editor view that will lay as the core INPUT control of the widget. Returns null by default.
		/// </summary>
		/// <returns>The Editor view.</returns>
		protected override View CreateEditor()
		{
            // The signaturePadWidget layout is expected to have a SignaturePadView as its root,
            // because ApplyBinding casts it to that type.
            return InflateLayout(Resource.Layout.signaturePadWidget);
		}
	}
}
