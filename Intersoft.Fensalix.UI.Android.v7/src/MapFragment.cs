namespace Intersoft.Fensalix.UI.Android.v7
{
    using global::Android.Views;
    using global::Android.OS;
    using global::Android.Gms.Maps;
    using Intersoft.Fensalix.Android.v7;
    using Java.Lang;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using global::Android.Content;
    using global::Android.App;
    using global::Android.Runtime;
    using System.Collections.Generic;
    using Intersoft.Fensalix.Android.Infrastructure;

    /// <summary>
    /// Represents a predefined fragment used for showing maps.
    /// </summary>
    public class MapFragment<TViewModel> : Intersoft.Fensalix.Android.v7.Fragment<TViewModel>, IMapFragment
        where TViewModel : class, IViewModel
    {
        /// <summary>
        /// Resolved in OnViewCreated(). It stays null when the layout has no view with MapViewId,
        /// and every lifecycle forward checks for that.
        /// </summary>
        private MapView mapView;
        private const string VIEW_STATE_KEY = "mapViewState";
        /// <summary>
        /// Holds the saved map bundle only while base.OnViewCreated runs; null otherwise.
        /// </summary>
        private Bundle mapViewState;
        /// <summary>
        /// Routes carried across a rotation, from OnRestoreNonConfigurationInstance until
        /// InitializeMapView consumes them.
        /// </summary>
        private IEnumerable<RouteData> cachedRoutes;

        /// <summary>
        /// Gets the resolved <see cref="Intersoft.Fensalix.UI.Android.MapView" /> instance for this instance.
        /// </summary>
        public MapView MapView
        {
            get { return mapView; }
            private set { mapView = value; }
        }

        /// <summary>
        /// Gets the id of the layout that serves as as content view for this instance.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.map_fragment; }
        }

        /// <summary>
        /// Gets the id of the control that would serve as a <see cref="Intersoft.Fensalix.UI.Android.MapView" /> 
        /// within the content view.
        /// </summary>
        protected virtual int MapViewId
        {
            get { return Resource.Id.Map; }
        }

        /// <summary>
        /// Gets the layout id of the window displayed when a marker was tapped.
        /// </summary>
        protected virtual int InfoWindowLayoutId
        {
            // 0 means no custom marker info window; override with a layout id to supply one.
            get { return 0; }
        }

        /// <summary>
        /// Gets the <see cref="Intersoft.Fensalix.UI.Android.MapType" /> of a <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        protected virtual MapType MapType
        {
            get { return MapType.Normal; }
        }

        /// <summary>
        /// Gets whether the user location is enabled on the current <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        protected virtual bool IsMyLocationEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets whether the buildings layer is enabled on the current <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        protected virtual bool IsBuildingsEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Set the traffic layer to be enabled if true, disabled if false. 
        /// </summary>
        protected virtual bool IsTrafficEnabled
        {
            get { return false; }
        }

        /// <summary>
        ///  Set the indoor layer to be enabled if true, disabled if false. 
        /// </summary>
        protected virtual bool IsIndoorEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether the compass layer is enabled on the current <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        protected virtual bool IsCompassEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether the zoom controls are enabled on the current <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        protected virtual bool IsZoomControlsEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether the zoom gestures is enabled on the current <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        protected virtual bool IsZoomGesturesEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether the tilt gestures is enabled on the current <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        protected virtual bool IsTiltGesturesEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether the scroll gestures is enabled on the current <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        protected virtual bool IsScrollGesturesEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether the rotate is enabled on the current <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        protected virtual bool IsRotateGesturesEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether the my location button is enabled on the current <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        protected virtual bool IsMyLocationButtonEnabled
        {
            get { return true; }
        }

        private Bundle MapViewState
        {
            get { return mapViewState; }
            set { mapViewState = value; }
        }

        private IEnumerable<RouteData> CachedRoutes
        {
            get { return cachedRoutes; }
            set { cachedRoutes = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapFragment&lt;TViewModel&gt;" /> class.
        /// </summary>
        protected MapFragment() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapFragment&lt;TViewModel&gt;" /> class.
        /// </summary>
        /// <param name="viewModel">The view model instance.</param>
        protected MapFragment(TViewModel viewModel) : base(viewModel) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapFragment&lt;TViewModel&gt;" /> class (Protected).
        /// </summary>
        /// <param name="intPtr">The JNI handle.</param>
        /// <param name="handleOwnership">The JNI handle ownership.</param>
        protected MapFragment(System.IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership) { }

        /// <summary>
        /// Raises the <see cref="global::Android.Gms.Maps.IOnMapReadyCallback.OnMapReady"/> event. It Can assume 
        /// that the GoogleMap property of the MapView object is not instantiated until this method is called. 
        /// </summary>
        public void OnMapReady()
        {
            if (this.MapView != null)
            {
                SetGoogleMapProperties(this.MapView.GoogleMap);
            }
        }

        /// <summary>
        /// Creates the context instance.
        /// </summary>
        protected override void InitializeContext()
        {
            // The context is typed as MapFragmentContext. The retained state used for routes is
            // MapFragmentContext.RetainedMapState.
            ContextInstance = new Intersoft.Fensalix.Android.Infrastructure.Context<MapFragmentContext, CoreContext>(this);

            MapFragmentContext context = GetViewContext<MapFragmentContext>();

            context.SupportContext = new FragmentSupportContextV7(context);
        }

        /// <summary>
        /// Called immediately after OnCreateView(LayoutInflater, ViewGroup, Bundle) has returned.
        /// </summary>
        /// <param name="view">The View returned by onCreateView.</param>
        /// <param name="savedInstanceState">If OnCreateView(LayoutInflater, ViewGroup, Bundle) returns a view, but savedInstanceState will not be null here.</param>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // The saved map bundle has to be in MapViewState before the base call, because
            // InitializeMapView passes MapViewState to MapView.OnCreate. It is null on a first
            // launch, and OnCreate then receives null.
            if (savedInstanceState != null)
            {
                MapViewState = savedInstanceState.GetBundle(VIEW_STATE_KEY);
            }

            base.OnViewCreated(view, savedInstanceState);

            // MapViewState only lives for the duration of the base call. Clearing it means any
            // later InitializeMapView call passes null rather than a stale bundle.
            MapViewState = null;

            if (this.MapView != null)
            {
                // InitializeMapView marks the map as rotating so that cached routes can be
                // redrawn. The flag is reset here, after view creation, so later updates are
                // treated as normal ones.
                if (GetViewContext<FragmentContext>().IsRotated)
                {
                    MapUIProperties.SetIsRotating(MapView, false);
                }
            }
        }

        /// <summary>
        /// Initializes the fragment view.
        /// </summary>
        protected override void InitializeView()
        {
            base.InitializeView();
        }

        /// <summary>
        /// Executed after the view was created.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // The map view is looked up through the Activity rather than the fragment's own view.
            // MapViewId must therefore be unique within the whole activity layout.
            MapView mapView = this.Activity.FindViewById<MapView>(MapViewId);

            this.MapView = mapView;

            if (this.MapView != null)
            {
                // The back-reference lets MapView call OnMapReady on this fragment.
                this.MapView.MapFragment = this;

                InitializeMapView(this.MapView);
            }
        }

        /// <summary>
        /// Initializes the <see cref="Intersoft.Fensalix.UI.Android.MapView" />.
        /// </summary>
        /// <param name="mapView">The map view.</param>
        protected virtual void InitializeMapView(MapView mapView)
        {
            // MapView.OnCreate runs first, before MapsInitializer and before GoogleMap is read.
            // MapView's lifecycle requires OnCreate before the other forwarded calls.
            mapView.OnCreate(MapViewState);

            MapsInitializer.Initialize(this.Activity);

            // On rotation, the routes kept by OnRestoreNonConfigurationInstance are handed to the
            // new MapView. CachedRoutes is then cleared, so the same routes are applied at most
            // once.
            if (GetViewContext<FragmentContext>().IsRotated)
            {
                MapUIProperties.SetIsRotating(this.MapView, true);
                MapUIProperties.SetCachedRoutes(this.MapView, CachedRoutes);
                CachedRoutes = null;
            }

            // GoogleMap may still be null here; SetGoogleMapProperties ignores null, and
            // OnMapReady applies the properties again later.
            GoogleMap googleMap = mapView.GoogleMap;

            SetGoogleMapProperties(googleMap);

            // InfoWindowLayoutId defaults to 0, meaning no custom info window. Only a positive
            // layout id installs one.
            if (InfoWindowLayoutId > 0) // If there is a custom layout defined for PointOfInterest info window
            {
                MarkerAdapter markerAdapter = MapUtility.ResolveMarkerAdapter(this.MapView);

                LayoutInflater layoutInflater = Activity.GetLayoutInflater();

                if (layoutInflater != null)
                {
                    // The view is inflated with no parent, so the marker adapter owns a detached
                    // view for use as the info window content.
                    markerAdapter.InfoWindowView = layoutInflater.Inflate(InfoWindowLayoutId, null);
                }
            }
        }

        /// <summary>
        /// Applies a group of properties to a <see cref="GoogleMap"/>.
        /// </summary>
        /// <param name="googleMap">The Google map.</param>
        public void SetGoogleMapProperties(GoogleMap googleMap)
        {
            if (googleMap != null)
            {
                // MapType is cast to int, so its member values must match the GoogleMap map type
                // constants.
                googleMap.MapType = (int)MapType;

                googleMap.MyLocationEnabled = IsMyLocationEnabled;
                googleMap.BuildingsEnabled = IsBuildingsEnabled;
                googleMap.TrafficEnabled = IsTrafficEnabled;
                googleMap.SetIndoorEnabled(IsIndoorEnabled);

                googleMap.UiSettings.CompassEnabled = IsCompassEnabled;
                googleMap.UiSettings.ZoomControlsEnabled = IsZoomControlsEnabled;
                googleMap.UiSettings.ZoomGesturesEnabled = IsZoomGesturesEnabled;
                googleMap.UiSettings.RotateGesturesEnabled = IsRotateGesturesEnabled;
                googleMap.UiSettings.TiltGesturesEnabled = IsTiltGesturesEnabled;
                googleMap.UiSettings.ScrollGesturesEnabled = IsScrollGesturesEnabled;
                googleMap.UiSettings.MyLocationButtonEnabled = IsMyLocationButtonEnabled;
            }
        }

        /// <summary>
        /// Executes custom operations when the instance is being disposed.
        /// </summary>
        /// <param name="disposing">Indicating whether it is being disposed directly.</param>
        protected override void Dispose(bool disposing)
        {
            // MapView is disposed before the base fragment's disposal.
            if (this.MapView != null)
            {
                this.MapView.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Called when the Fragment is visible to the user. This is generally tied to Activity.onResume of the containing Activity's lifecycle.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            if (this.MapView != null)
            {
                this.MapView.OnResume();

                if (this.MapView.GoogleMap != null)
                {
                    this.MapView.GoogleMap.MyLocationEnabled = IsMyLocationEnabled;
                }
            }
        }

        /// <summary>
        /// Called when the Fragment is no longer resumed. This is generally tied to Activity.onPause of the containing Activity's lifecycle.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();

            if (this.MapView != null)
            {
                // The map pauses after the base fragment. The location layer is switched off while
                // paused, independently of IsMyLocationEnabled.
                this.MapView.OnPause();

                if (this.MapView.GoogleMap != null)
                {
                    this.MapView.GoogleMap.MyLocationEnabled = false;
                }
            }
        }

        /// <summary>
        /// Called when the Fragment is no longer in use.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();

            if (this.MapView != null)
            {
                // Exceptions from MapView.OnDestroy are swallowed, so that the location layer is
                // still switched off below.
                try
                {
                    this.MapView.OnDestroy();
                }
                catch (System.Exception) { }

                if (this.MapView.GoogleMap != null)
                {
                    this.MapView.GoogleMap.MyLocationEnabled = false;
                }
            }
        }

        /// <summary>
        /// Called when the overall system is running low on memory.
        /// </summary>
        public override void OnLowMemory()
        {
            base.OnLowMemory();

            if (this.MapView != null)
            {
                this.MapView.OnLowMemory();
            }
        }

        /// <summary>
        /// Called to save the instance state of the Fragment's view hierarchy.
        /// </summary>
        /// <param name="outState">Bundle in which to place your saved state.</param>
        public override void OnSaveInstanceState(Bundle outState)
        {
            // The map's bundle is registered under VIEW_STATE_KEY before MapView fills it, so
            // whatever MapView.OnSaveInstanceState writes into mapState afterwards ends up inside
            // outState under that key.
            Bundle mapState = new Bundle(outState);

            outState.PutBundle(VIEW_STATE_KEY, mapState);

            // The base save runs between registering mapState and filling it; mapState is a
            // separate bundle, so anything the base adds to outState does not reach the map's
            // state.
            base.OnSaveInstanceState(outState);

            if (this.MapView != null)
            {
                this.MapView.OnSaveInstanceState(mapState);
            }
        }

        /// <summary>
        /// Executed when the view gets disposed.
        /// </summary>
        protected override void OnViewDisposed()
        {
            base.OnViewDisposed();

            // Each adapter is detached from the MapView before it is disposed, so the MapView
            // never keeps a reference to a disposed adapter. A null result means no adapter was
            // attached.
            MarkerAdapter markerAdapter = MapUIProperties.GetMarkerAdapter(this.MapView);
            if (markerAdapter != null)
            {
                MapUIProperties.SetMarkerAdapter(this.MapView, null);

                markerAdapter.Dispose();
            }

            PolylineAdapter polylineAdapter = MapUIProperties.GetPolylineAdapter(this.MapView);
            if (polylineAdapter != null)
            {
                MapUIProperties.SetPolylineAdapter(this.MapView, null);

                polylineAdapter.Dispose();
            }
        }

        /// <summary>
        /// Restores a non-configuration instance state of the Fragment view.
        /// </summary>
        /// <param name="viewState">The cached Fragment view state.</param>
        protected override void OnRestoreNonConfigurationInstance(ViewState viewState)
        {
            base.OnRestoreNonConfigurationInstance(viewState);

            // Routes are restored only when the base returns a RetainedMapState. With any other
            // ViewState, CachedRoutes stays null and no routes are redrawn after rotation.
            MapFragmentContext.RetainedMapState state = viewState as MapFragmentContext.RetainedMapState;
            if (state != null)
            {
                CachedRoutes = state.CachedRoutes;
            }
        }

        /// <summary>
        /// Retains a non-configuration instance state for the Fragment view.
        /// </summary>
        /// <returns>A ViewState instance of the retained Fragment view.</returns>
        protected override ViewState OnRetainNonConfigurationInstance()
        {
            ViewState viewState = base.OnRetainNonConfigurationInstance();

            // The routes currently drawn on the map are stored in the retained state, so they
            // survive the configuration change. They are stored only when the base produces a
            // RetainedMapState.
            MapFragmentContext.RetainedMapState state = viewState as MapFragmentContext.RetainedMapState;
            if (state != null)
            {
                state.CachedRoutes = MapUIProperties.GetCachedRoutes(this.MapView);
            }

            return viewState;
        }
    }
}
