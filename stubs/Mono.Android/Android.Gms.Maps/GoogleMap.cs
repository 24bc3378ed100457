// Stand-in for Google Play services' com.google.android.gms.maps.GoogleMap (Xamarin.GooglePlayServices.Maps): plain, keeps its settings, markers and polylines; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Maps {
	public sealed partial class GoogleMap : Java.Lang.Object {
		public const int MapTypeNone = 0;
		public const int MapTypeNormal = 1;
		public const int MapTypeSatellite = 2;
		public const int MapTypeTerrain = 3;
		public const int MapTypeHybrid = 4;

		readonly List<Marker> markers = new List<Marker> ();
		readonly List<Polyline> polylines = new List<Polyline> ();

		public GoogleMap () { UiSettings = new UiSettings (); MapType = MapTypeNormal; }

		public int MapType { get; set; }
		public bool MyLocationEnabled { get; set; }
		public bool BuildingsEnabled { get; set; }
		public bool TrafficEnabled { get; set; }
		public bool IsIndoorEnabled { get; private set; }
		public UiSettings UiSettings { get; private set; }
		public IInfoWindowAdapter InfoWindowAdapter { get; private set; }

		/// <summary>The markers and polylines on the map, in the order they were added.</summary>
		public IList<Marker> Markers { get { return markers.AsReadOnly (); } }
		public IList<Polyline> Polylines { get { return polylines.AsReadOnly (); } }

		public event EventHandler<MapLongClickEventArgs> MapLongClick;
		public event EventHandler<MarkerClickEventArgs> MarkerClick;
		public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

		public bool SetIndoorEnabled (bool enabled) { IsIndoorEnabled = enabled; return true; }

		public void SetInfoWindowAdapter (IInfoWindowAdapter adapter) { InfoWindowAdapter = adapter; }

		public Marker AddMarker (MarkerOptions options)
		{
			var marker = new Marker (this, "m" + markers.Count, options);
			markers.Add (marker);
			return marker;
		}

		public Polyline AddPolyline (PolylineOptions options)
		{
			var polyline = new Polyline (this, "pl" + polylines.Count, options);
			polylines.Add (polyline);
			return polyline;
		}

		internal void Remove (Marker marker) { markers.Remove (marker); }

		internal void Remove (Polyline polyline) { polylines.Remove (polyline); }

		// No camera: moving it does nothing here.
		public void MoveCamera (CameraUpdate update) { }

		public void AnimateCamera (CameraUpdate update, int durationMs, ICancelableCallback callback) { if (callback != null) callback.OnFinish (); }

		public void Clear () { markers.Clear (); polylines.Clear (); }

		[Register ("com/google/android/gms/maps/GoogleMap$InfoWindowAdapter", "", "Android.Gms.Maps.GoogleMap/IInfoWindowAdapterInvoker")]
		public partial interface IInfoWindowAdapter : IJavaObject {
			View GetInfoContents (Marker marker);
			View GetInfoWindow (Marker marker);
		}

		[Register ("com/google/android/gms/maps/GoogleMap$CancelableCallback", "", "Android.Gms.Maps.GoogleMap/ICancelableCallbackInvoker")]
		public partial interface ICancelableCallback : IJavaObject {
			void OnCancel ();
			void OnFinish ();
		}

		public partial class MapLongClickEventArgs : EventArgs {
			public MapLongClickEventArgs (LatLng point) { Point = point; }
			public LatLng Point { get; private set; }
		}

		public partial class MarkerClickEventArgs : EventArgs {
			public MarkerClickEventArgs (bool handled, Marker marker) { Handled = handled; Marker = marker; }
			public bool Handled { get; set; }
			public Marker Marker { get; private set; }
		}

		public partial class InfoWindowClickEventArgs : EventArgs {
			public InfoWindowClickEventArgs (Marker marker) { Marker = marker; }
			public Marker Marker { get; private set; }
		}
	}
}
