/*
 * Lets binding expressions target a MapView: the constructor registers eleven map properties with
 * the base adapter, and ResolveContext supplies a MapViewBindingAdapter as the context for each
 * request.
 */
namespace Intersoft.Fensalix.UI.Android
{
    using Java.Util;

	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Android;
	using Intersoft.Fensalix.Android.BindingAdapters;

	/// <summary> Provides the ability to use binding expression with the corresponding MapView. </summary>
	public class MapBindingAdapter : ControlBindingAdapterBase<MapView>
	{
		/// <summary> Initializes a new instance of the MapBindingAdapter class </summary>
		public MapBindingAdapter()
		{
			// Every registration passes false for both flags, so all eleven properties, from
			// markers to camera and routes, are registered the same way; a map property missing
			// from this list is not registered by this adapter.
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.MarkersProperty, false, false);
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.MarkerBindingDescriptionProperty, false, false);
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.MarkerNavigationTargetProperty, false, false);
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.MarkerNavigateCommandProperty, false, false);
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.CreateMarkerCommandProperty, false, false);
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.ClickMarkerCommandProperty, false, false);
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.CameraSettingsProperty, false, false);
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.DirectionsMetadataProperty, false, false);
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.RoutesProperty, false, false);
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.SelectedRouteProperty, false, false);
			this.AddSupportedProperty(Intersoft.Fensalix.UI.Core.MapProperties.IncludeAlternativeRoutesProperty, false, false);
		}
        		
		/// <summary>
		/// A new MapViewBindingAdapter is built on each call rather than cached, so successive
		/// contexts share no state through this method.
		/// </summary>
		internal override BindingAdapterContext ResolveContext()
		{
			return new MapViewBindingAdapter();
		}	
	}
}
