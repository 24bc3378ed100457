using Intersoft.Fensalix.Android.ViewBuilders;

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>
    /// The SignaturePadWidgetBuilder is to create SignaturePadView.
    /// </summary>
    public class SignaturePadWidgetBuilder : ComponentViewBuilder
    {
        /// <summary>
        /// Gets a value that represents the identifier of the editor to build.
        /// </summary>
        public override string EditorIdentifier
        {
            // Forms use this identifier to pick this builder for properties that ask for a
            // signature pad editor.
            get { return "SignaturePad"; }
        }

        /// <summary>
		/// Builds the view and binds it to the specified instance of the ViewModel.
        /// </summary>
        /// <param name="viewHost">The container of the view to build.</param>
        /// <param name="property">The property definition from which to build the view.</param>
        /// <returns>The built view.</returns>
        public override IComponentView Build(object viewHost, Forms.PropertyDefinition property)
        {
            // A Fragment host is checked first. Any other host is cast to Context, and that cast
            // throws if the host is neither.
            if (viewHost is global::Android.Support.V4.App.Fragment)
				return new SignaturePadWidget((global::Android.Support.V4.App.Fragment)viewHost, property);

			return new SignaturePadWidget((global::Android.Content.Context)viewHost, property);
        }
    }
}
