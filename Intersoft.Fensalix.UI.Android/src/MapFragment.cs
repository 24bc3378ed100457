/*
 * Hosts a Google Maps MapView in a view-model-bound fragment, applying overridable map settings
 * and carrying routes across configuration changes. OnViewCreated keeps the bundle for
 * InitializeView. InitializeView looks the MapView up through the host activity and, for each new
 * MapView instance, either forwards OnCreate with that bundle or, when rotated, reapplies routes
 * restored from MapViewState. Lifecycle callbacks reach the MapView after the base handler, with
 * MapView.OnDestroy tied to OnDestroyView rather than to fragment destruction. Marker and polyline
 * adapters are detached and disposed when the view is disposed.
 */
using System;
using System.Collections.Generic;

using Android.OS;
using Android.Views;
using Android.Gms.Maps;
using Android.Runtime;

using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.UI.Android
{
	public class MapFragment<TViewModel> : Fragment<TViewModel>
        where TViewModel : class, IViewModel
    {
		public MapView MapView
        {
            get;
            private set;
        }

		/// <summary>
		/// Yields null while MapView is unassigned, and InitializeMapView then changes nothing.
		/// </summary>
		GoogleMap GoogleMap
        {
	        get
	        {
		        if (MapView != null)
            	    return MapView.GoogleMap;

	            return null;
            }
        }

		/// <summary>
		/// Looked up with Activity.FindViewById, which searches the whole activity hierarchy and
		/// returns the first match, so two map fragments using the same id would find the same
		/// view.
		/// </summary>
		protected virtual int MapViewId
		{
		    get { return Resource.Id.Map; }
		}
        
		/// <summary>
		/// Inflated as the marker adapter's info window; an override returning zero or less makes
		/// InitializeMarkerAdapter do nothing.
		/// </summary>
		protected virtual int InfoWindowLayoutId
		{
		    get { return Resource.Layout.mapinfowindowlayout; }
		}
        
        /// <summary>
        /// Applied as its int value; this and the settings below are read only in
        /// InitializeMapView, once per MapView instance, so changing an override does not alter a
        /// map already configured.
        /// </summary>
        protected virtual MapType MapType
        {
	        get { return MapType.Normal; }
        }

		protected virtual bool IsMyLocationEnabled
		{
		    get { return false; }
		}
        
		protected virtual bool IsBuildingsEnabled
		{
		    get { return true; }
		}
        
		protected virtual bool IsTrafficEnabled
		{
		    get { return false; }
		}
        
		protected virtual bool IsIndoorEnabled
		{
		    get { return true; }
		}

        protected virtual bool IsCompassEnabled
        {
            get { return true; }
        }

        protected virtual bool IsZoomControlsEnabled
        {
            get { return true; }
        }

        protected virtual bool IsZoomGesturesEnabled
        {
            get { return true; }
        }

        protected virtual bool IsTiltGesturesEnabled
        {
            get { return true; }
        }

        protected virtual bool IsScrollGesturesEnabled
        {
            get { return true; }
        }

        protected virtual bool IsRotateGesturesEnabled
        {
            get { return true; }
        }

        protected virtual bool IsMyLocationButtonEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Bundle from OnViewCreated, held only until InitializeView can pass it to
        /// MapView.OnCreate; cleared once MapView is set.
        /// </summary>
        Bundle SavedInstanceState { get; set; }

        /// <summary>
        /// Routes from the retained MapViewState, kept until a rotated InitializeView puts them on
        /// the new MapView and clears this.
        /// </summary>
        IEnumerable<RouteData> CachedRoutes { get; set; }

        /// <summary>
        /// Default layout; InitializeView looks up MapViewId from it.
        /// </summary>
        protected MapFragment() : base(Resource.Layout.maplayout)
        {
        }

        protected MapFragment(int contentLayoutId) : base(contentLayoutId)
        {
        }

		protected MapFragment(TViewModel viewModel) : base(viewModel)
		{
		}

		/// <summary>
		/// Used by the Xamarin runtime when wrapping an existing Java instance.
		/// </summary>
		protected MapFragment(IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership)
		{
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
			SavedInstanceState = savedInstanceState;

			base.OnViewCreated(view, savedInstanceState);

			// Once base.OnViewCreated has left MapView assigned, the bundle is no longer needed,
			// so the reference is dropped.
			if(MapView != null)
				SavedInstanceState = null;

			// When the view is not being rebuilt after a rotation, the MapView's rotating flag
			// ends up false after base.OnViewCreated, whatever InitializeView set it to.
			if(!IsRotated)
				MapUIProperties.SetIsRotating(MapView, false);
		}

		protected override void InitializeView()
		{
			MapView mapView = Activity.FindViewById<MapView>(MapViewId);

			// The map is configured once per MapView, so later InitializeView calls on the same view
			// leave it unchanged; a fragment view made again brings a new MapView, configured here.
			if (MapView != mapView)
			{
				MapView = mapView;

				if (!IsRotated)
				{
					// The Maps API needs OnCreate forwarded before the map is used; the bundle
					// lets the MapView restore its own saved state.
					MapView.OnCreate(SavedInstanceState);

					// The initializer needs a Context, and the host activity supplies it.
					MapsInitializer.Initialize(Activity);

                    MapUIProperties.SetIsRotating(MapView, true);
                }
                else
                {
                    // Routes carried over in MapViewState go onto the new MapView; the field is
                    // cleared so a later MapView does not receive them again.
                    MapUIProperties.SetCachedRoutes(MapView, CachedRoutes);

                    CachedRoutes = null;
                }

				InitializeMapView();
			}

			base.InitializeView();

			// Runs last because it needs MapView already assigned.
			InitializeMarkerAdapter();
		}

		void InitializeMapView()
		{
		    GoogleMap googleMap = GoogleMap;

            if (googleMap != null)
			{
				googleMap.MapType = (int)MapType;

                googleMap.MyLocationEnabled = IsMyLocationEnabled;
				googleMap.BuildingsEnabled = IsBuildingsEnabled;
                googleMap.TrafficEnabled = IsTrafficEnabled;
				googleMap.SetIndoorEnabled(IsIndoorEnabled);
                
                googleMap.UiSettings.CompassEnabled = IsCompassEnabled;
				googleMap.UiSettings.ZoomControlsEnabled = IsZoomControlsEnabled;
                googleMap.UiSettings.ZoomGesturesEnabled = IsZoomGesturesEnabled;
                googleMap.UiSettings.TiltGesturesEnabled = IsTiltGesturesEnabled;
                googleMap.UiSettings.ScrollGesturesEnabled = IsScrollGesturesEnabled;
                googleMap.UiSettings.RotateGesturesEnabled = IsRotateGesturesEnabled;

                googleMap.UiSettings.MyLocationButtonEnabled = IsMyLocationButtonEnabled;
			}
		}

		void InitializeMarkerAdapter()
		{
			// Example: an override returning 0 leaves the adapter's info window view unchanged.
			if(InfoWindowLayoutId > 0)
			{
				MarkerAdapter markerAdapter = MapUtility.ResolveMarkerAdapter(MapView);

				// The inflater comes from the host activity's system service; if that lookup gives
				// no LayoutInflater, the info window view stays unset.
				LayoutInflater inflater = Activity.GetSystemService("layout_inflater") as LayoutInflater;

				if(inflater != null)
					markerAdapter.InfoWindowView = inflater.Inflate(InfoWindowLayoutId, null);
			}
		}

        public override void OnResume()
        {
            // The base handler runs first, then the map; the other forwarded callbacks keep the
            // same order.
            base.OnResume();
			
            if(MapView != null)
                MapView.OnResume();
        }

        public override void OnPause()
        {
            base.OnPause();
			
            if(MapView != null)
                MapView.OnPause();
        }

        public override void OnDestroyView()
        {
            // The MapView is destroyed along with the fragment's view, not with the fragment. The
            // reference stays until InitializeView replaces it with the next view's MapView.
            base.OnDestroyView();
			
            if(MapView != null)
                MapView.OnDestroy();
        }

        protected override void OnViewDisposed()
        {
            // Each adapter is detached from the MapView before disposal so the view no longer
            // holds a disposed object; the polyline adapter is handled after base.OnViewDisposed.
            MarkerAdapter markerAdapter = MapUIProperties.GetMarkerAdapter(MapView);

            if(markerAdapter != null)
            {
                MapUIProperties.SetMarkerAdapter(MapView, null);
                
                markerAdapter.Dispose();
            }

            base.OnViewDisposed();

            PolylineAdapter polylineAdapter = MapUIProperties.GetPolylineAdapter(MapView);

            if(polylineAdapter != null)
            {
                MapUIProperties.SetPolylineAdapter(MapView, null);

                polylineAdapter.Dispose();
            }
        }

        public override void OnLowMemory()
        {
            base.OnLowMemory();
			
            if(MapView != null)
                MapView.OnLowMemory();
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
			
            if(MapView != null)
                MapView.OnSaveInstanceState(outState);
        }

        protected override ViewState CreateViewState()
        {
            // Makes the retained state a MapViewState, so the retain and restore overrides below
            // have a CachedRoutes slot.
            return new MapViewState();
        }

        protected override void OnRestoreNonConfigurationInstance(ViewState viewState)
        {
            base.OnRestoreNonConfigurationInstance(viewState);

            // Null when nothing was retained or it is another type; CachedRoutes then stays as it
            // was.
            MapViewState mapViewState = viewState as MapViewState;

            if(mapViewState != null)
                CachedRoutes = mapViewState.CachedRoutes;
        }

        protected override ViewState OnRetainNonConfigurationInstance()
        {
            // Routes are read from the current MapView into the retained state; if the base
            // returns no MapViewState, it is returned unchanged without routes.
            ViewState viewState = base.OnRetainNonConfigurationInstance();

            MapViewState mapViewState = viewState as MapViewState;

            if(mapViewState != null)
                mapViewState.CachedRoutes = MapUIProperties.GetCachedRoutes(MapView);

            return viewState;
        }
	}
}
