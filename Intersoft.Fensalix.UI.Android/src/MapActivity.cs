/*
 * Hosts a Google Maps MapView inside a view-model-bound activity, sets it up from overridable
 * settings, and carries drawn routes across configuration changes. OnCreate keeps the incoming
 * bundle so InitializeView can pass it to MapView.OnCreate when the view is first assigned. A
 * rotated instance skips that and instead puts the routes restored from the retained MapViewState
 * onto the new MapView. Each lifecycle callback is forwarded to the MapView after the base handler
 * runs, since a hosted MapView must receive them. On view disposal the marker and polyline
 * adapters attached to the MapView are detached and disposed.
 */
using System;
using System.Collections.Generic;

using Android.OS;
using Android.Gms.Maps;
using Android.Runtime;

using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.UI.Android
{
	public class MapActivity<TViewModel> : Activity<TViewModel>
        where TViewModel : class, IViewModel
    {
		public MapView MapView { get; private set; }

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
		/// InitializeView looks this id up, so the content layout in use must contain a MapView
		/// with it.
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
        /// InitializeMapView, which runs once per assigned MapView, so a changing override does not
        /// affect an already configured map.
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
        /// Bundle given to OnCreate, held only until InitializeView can hand it to
        /// MapView.OnCreate; cleared once MapView is set.
        /// </summary>
        Bundle SavedInstanceState { get; set; }

        /// <summary>
        /// Routes from the retained MapViewState, kept until a rotated InitializeView puts them on
        /// the new MapView and clears this.
        /// </summary>
        IEnumerable<RouteData> CachedRoutes { get; set; }
        
        /// <summary>
        /// Default layout; InitializeView looks up MapViewId in it.
        /// </summary>
        protected MapActivity() : base(Resource.Layout.maplayout)
        {
        }

        protected MapActivity(int contentLayoutId) : base(contentLayoutId)
        {
        }

		protected MapActivity(TViewModel viewModel) : base(viewModel)
		{
		}

        /// <summary>
        /// Used by the Xamarin runtime when wrapping an existing Java instance.
        /// </summary>
        protected MapActivity(IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership)
        {
        }

		protected override void OnCreate(Bundle savedInstanceState)
        {
			SavedInstanceState = savedInstanceState;

			base.OnCreate(savedInstanceState);

			// Once base.OnCreate has left MapView assigned, the bundle is no longer needed, so the
			// reference is dropped.
			if(MapView != null)
				SavedInstanceState = null;

			// On a start that is not a rotation, the MapView's rotating flag ends up false after
			// base.OnCreate, whatever InitializeView set it to.
			if(!IsRotated)
				MapUIProperties.SetIsRotating(MapView, false);
		}

		protected override void InitializeView()
		{
			MapView mapView = FindViewById<MapView>(MapViewId);

			if (MapView == null)
			{
				MapView = mapView;

				if (!IsRotated)
				{
					// The Maps API needs OnCreate forwarded before the map is used; the bundle
					// lets the MapView restore its own saved state.
					MapView.OnCreate(SavedInstanceState);

					MapsInitializer.Initialize(this);

                    MapUIProperties.SetIsRotating(MapView, true);
                }
                else
                {
                    // Routes carried over in MapViewState go onto the new MapView; the field is
                    // cleared so they are not applied a second time.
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

				// Inflated without a parent, so the view stands alone for the adapter.
				if(LayoutInflater != null)
					markerAdapter.InfoWindowView = LayoutInflater.Inflate(InfoWindowLayoutId, null);
			}
		}

        protected override void OnResume()
        {
            // The base handler runs first, then the map; the other forwarded callbacks keep the
            // same order.
            base.OnResume();
			
            if(MapView != null)
                MapView.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();

			if(MapView != null)
                MapView.OnPause();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
			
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

        protected override void OnSaveInstanceState(Bundle outState)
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

        public override void OnRestoreNonConfigurationInstance()
        {
            base.OnRestoreNonConfigurationInstance();

            // Null when nothing was retained or it is another type; CachedRoutes then stays as it
            // was.
            MapViewState mapViewState = LastNonConfigurationInstance as MapViewState;

            if(mapViewState != null)
                CachedRoutes = mapViewState.CachedRoutes;
        }

        public override Java.Lang.Object OnRetainNonConfigurationInstance()
        {
            // Routes are read from the current MapView into the retained state; if the base
            // returns no MapViewState, it is returned unchanged without routes.
            ViewState viewState = base.OnRetainNonConfigurationInstance() as ViewState;

            MapViewState mapViewState = viewState as MapViewState;

            if(mapViewState != null)
                mapViewState.CachedRoutes = MapUIProperties.GetCachedRoutes(MapView);

            return viewState;
        }
	}
}
