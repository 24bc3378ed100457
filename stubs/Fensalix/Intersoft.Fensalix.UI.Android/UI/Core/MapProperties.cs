// Stand-in for the Fensalix framework's map bindable properties (Intersoft.Fensalix.UI.Core): written from its callers (030's map adapters).
using System.Collections.Generic;
using System.Windows.Input;

namespace Intersoft.Fensalix.UI.Core
{
    public static class MapProperties
    {
        public static readonly BindableProperty MarkersProperty = new BindableProperty("Markers", typeof(IEnumerable<object>));
        public static readonly BindableProperty MarkerBindingDescriptionProperty = new BindableProperty("MarkerBindingDescription", typeof(MarkerBindingDescription));
        public static readonly BindableProperty MarkerNavigationTargetProperty = new BindableProperty("MarkerNavigationTarget", typeof(NavigationTarget));
        public static readonly BindableProperty MarkerNavigateCommandProperty = new BindableProperty("MarkerNavigateCommand", typeof(ICommand));
        public static readonly BindableProperty CreateMarkerCommandProperty = new BindableProperty("CreateMarkerCommand", typeof(ICommand));
        public static readonly BindableProperty ClickMarkerCommandProperty = new BindableProperty("ClickMarkerCommand", typeof(ICommand));
        public static readonly BindableProperty CameraSettingsProperty = new BindableProperty("CameraSettings", typeof(CameraSettings));
        public static readonly BindableProperty DirectionsMetadataProperty = new BindableProperty("DirectionsMetadata", typeof(DirectionsMetadata));
        public static readonly BindableProperty RoutesProperty = new BindableProperty("Routes", typeof(IEnumerable<Route>));
        public static readonly BindableProperty SelectedRouteProperty = new BindableProperty("SelectedRoute", typeof(Route));
        public static readonly BindableProperty IncludeAlternativeRoutesProperty = new BindableProperty("IncludeAlternativeRoutes", typeof(bool));
    }
}
