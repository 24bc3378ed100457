/*
 * Binds map properties on an Android MapView to a Google Map: markers, camera settings, directions
 * and the selected route, plus a long-press gesture that runs a marker-creation command. Attach
 * records each GoogleMap against its MapView and subscribes to long clicks, and Detach undoes
 * both, so the two dictionaries hold entries only between those calls. SetValue sends each map
 * property to a handler; a property that arrives before the GoogleMap exists is queued on the UI
 * thread and retried. Camera, directions and marker updates share per-view flags (rotating,
 * pending camera initialization, cached routes) that decide whether a handler applies new data,
 * defers it or restores earlier results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.BindingAdapters;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.UI.Core;

using Android;
using Android.Graphics;
using Android.Views;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace Intersoft.Fensalix.UI.Android
{
	internal class MapViewBindingAdapter : ViewBindingAdapterContext
	{
		/// <summary>
		/// Maps each attached GoogleMap back to its MapView, since the long-click event only
		/// supplies the GoogleMap as sender.
		/// </summary>
		private Dictionary<GoogleMap, MapView> mapViewDictionary;
		/// <summary>
		/// Time of the last long click handled per map, used to drop repeats that arrive within 60
		/// ms.
		/// </summary>
		private Dictionary<GoogleMap, System.DateTime> lastLongClickDictionary;

		/// <summary>
		/// Created on first use; Attach fills it, Detach removes from it, and OnMapLongClick only
		/// reads it.
		/// </summary>
		private Dictionary<GoogleMap, MapView> MapViewDictionary
		{
			get
			{
				if (this.mapViewDictionary == null)
				{
					this.mapViewDictionary = new Dictionary<GoogleMap, MapView>();
				}
				return this.mapViewDictionary;
			}
		}

		private Dictionary<GoogleMap, System.DateTime> LastLongClickDictionary
		{
			get
			{
				if (this.lastLongClickDictionary == null)
				{
					this.lastLongClickDictionary = new Dictionary<GoogleMap, System.DateTime>();
				}
				return this.lastLongClickDictionary;
			}
		}

		/// <summary>
		/// The map is registered only if the view already has a GoogleMap here; otherwise no
		/// long-click handler is added for this view.
		/// </summary>
		public override void Attach (object obj, BindingContext context)
		{
			base.Attach (obj, context);

			MapView mapView = obj as MapView;
			if (mapView != null)
			{
				GoogleMap googleMap = mapView.GoogleMap;
				if (googleMap != null)
				{
					this.MapViewDictionary [googleMap] = mapView;
					googleMap.MapLongClick += this.OnMapLongClick;
				}
			}
		}

		/// <summary>
		/// Each of the four map properties is handled here and returns false instead of reaching
		/// the base adapter; any other property, or a non-MapView target, goes to base.SetValue.
		/// </summary>
		public override bool SetValue (object obj, BindableProperty property, object value)
		{
			MapView mapView = obj as MapView;
			if (mapView != null)
			{
				if (property == MapProperties.MarkersProperty)
				{
					// Until the GoogleMap is ready the same call is queued on the UI thread, and
					// it is queued again each time the map is still missing, so the value is
					// applied once the map exists.
					if (mapView.GoogleMap == null)
					{
						ServiceProvider.GetService<IViewService> ().RunOnUIThread (() => this.SetValue (obj, property, value));
						return false;
					}
					else
					{
						this.OnMarkersChanged (mapView, value);
					}

					return false;
				}
				else if (property == MapProperties.CameraSettingsProperty)
				{
					if (mapView.GoogleMap == null)
					{
						ServiceProvider.GetService<IViewService> ().RunOnUIThread (() => this.SetValue (obj, property, value));
						return false;
					}
					else
					{
						this.OnCameraSettingsChanged (mapView, value);
					}

					return false;
				}
				else if (property == MapProperties.DirectionsMetadataProperty)
				{
					if (mapView.GoogleMap == null)
					{
						ServiceProvider.GetService<IViewService> ().RunOnUIThread (() => this.SetValue (obj, property, value));
						return false;
					}
					else
					{
						this.OnDirectionsMetadataChanged (mapView, value);
					}

					return false;
				}
				else if (property == MapProperties.SelectedRouteProperty)
				{
					if (mapView.GoogleMap == null)
					{
						ServiceProvider.GetService<IViewService> ().RunOnUIThread (() => this.SetValue (obj, property, value));
						return false;
					}
					else
					{
						this.OnSelectedRouteChanged (mapView, value);
					}

					return false;
				}
			}

			return base.SetValue (obj, property, value);
		}

		/// <summary>
		/// Unsubscribes before removing the entries, so a late long click cannot find a map that no
		/// longer has a MapView entry. A view whose GoogleMap is null at this point leaves any
		/// earlier entries in place.
		/// </summary>
		public override void Detach (object obj, BindingContext context)
		{
			MapView mapView = obj as MapView;

			if (mapView != null)
			{
				GoogleMap googleMap = mapView.GoogleMap;

				if (googleMap != null)
				{
					googleMap.MapLongClick -= this.OnMapLongClick;

					this.MapViewDictionary.Remove (googleMap);
					this.LastLongClickDictionary.Remove (googleMap);
				}
			}

			base.Detach (obj, context);
		}

		/// <summary>
		/// After new markers are set, a camera update that was deferred for lack of a map rect is
		/// applied now, using the CameraSettings value stored on the view, since the marker adapter
		/// can now suggest a rect.
		/// </summary>
		private void OnMarkersChanged (MapView mapView, object value)
		{
			MarkerAdapter markerAdapter = MapUtility.ResolveMarkerAdapter (mapView);

			if (markerAdapter != null)
			{
				markerAdapter.SetMarkers (value as IEnumerable<object>);
			}

			// Skipped while rotating, which leaves the pending flag set for a later marker update.
			if (MapUIProperties.GetHasPendingCameraInitialization (mapView) && !MapUIProperties.GetIsRotating (mapView))
			{
				MapUIProperties.SetHasPendingCameraInitialization (mapView, false);

				object value2 = mapView.GetPropertyValue (MapProperties.CameraSettingsProperty);
				this.OnCameraSettingsChanged (mapView, value2);
			}
		}

		/// <summary>
		/// Handles a long press by building CreateMarkerCommandArgs from the pressed point and
		/// running the view's create-marker command if it allows it.
		/// </summary>
		private void OnMapLongClick (object sender, GoogleMap.MapLongClickEventArgs e)
		{
			GoogleMap googleMap = sender as GoogleMap;
			if (googleMap == null)
				return;

			bool containsKey = this.MapViewDictionary.ContainsKey (googleMap);
			if (!containsKey)
				return;

			// A second long click on the same map within 60 ms of the last handled one is ignored,
			// and the stored time is not updated, so 0 ms, 50 ms and 70 ms clicks handle the first
			// and the third.
			System.DateTime now = System.DateTime.Now;
			if (this.LastLongClickDictionary.ContainsKey (googleMap)) {
				System.DateTime lastCheck = this.LastLongClickDictionary [googleMap];
				System.TimeSpan duration = now - lastCheck;
				if (duration.TotalMilliseconds < 60) {
					return;
				}
			}
			this.LastLongClickDictionary [googleMap] = now;

			MapView mapView = this.MapViewDictionary [googleMap];
			if (mapView == null)
				return;

			ICommand command = mapView.GetPropertyValue<ICommand> (MapProperties.CreateMarkerCommandProperty);
			if (command == null)
				return;

			CreateMarkerCommandArgs commandArgs = new CreateMarkerCommandArgs { Position = new LocationCoordinate (e.Point.Latitude, e.Point.Longitude) };
			if (command.CanExecute (commandArgs)) {
				command.Execute (commandArgs);
			}
		}

		/// <summary>
		/// Builds a CameraUpdate from the settings and applies it on the UI thread. Nothing is done
		/// while the view is rotating or when the value is not CameraSettings.
		/// </summary>
		private void OnCameraSettingsChanged (MapView mapView, object value)
		{
			if (MapUIProperties.GetIsRotating (mapView))
				return;

			CameraUpdate cameraUpdate = null;

			CameraSettings settings = value as CameraSettings;
			if (settings == null)
				return;

			MapRectBounds mapRect = settings.Rect;

			// Without an explicit rect, the marker adapter's recommended rect is used; if that is
			// also missing the update is deferred below.
			if (mapRect == null)
			{
				MarkerAdapter markerAdapter = MapUtility.ResolveMarkerAdapter (mapView);

				if (markerAdapter != null)
				{
					mapRect = markerAdapter.GetRecommendedMapRect ();
				}
			}

			if (mapRect != null)
			{
				LatLng center = new LatLng (mapRect.Center.Latitude, mapRect.Center.Longitude);

				// A ZoomLevel of -1 means fit the rect's bounds with padding; any other value is
				// turned into a map zoom centered on the rect.
				if (settings.ZoomLevel != -1)
				{
					// Maps ZoomLevel linearly onto 2..21: 0 gives (1-0)*19+2 = 21, 0.5 gives 11.5,
					// and 1 gives 2.
					var zoom = ((1 - settings.ZoomLevel) * 19 + 2);

					cameraUpdate = CameraUpdateFactory.NewLatLngZoom (new LatLng (center.Latitude, center.Longitude), (float)zoom);
				}
				else
				{
					LatLng sw = new LatLng (mapRect.SouthWest.Latitude, mapRect.SouthWest.Longitude);
					LatLng ne = new LatLng (mapRect.NorthEast.Latitude, mapRect.NorthEast.Longitude);

					cameraUpdate = CameraUpdateFactory.NewLatLngBounds (new LatLngBounds (sw, ne), settings.Padding);
				}
			}
			else
			{
				// Marks the view so OnMarkersChanged re-applies these settings once markers exist.
				MapUIProperties.SetHasPendingCameraInitialization (mapView, true);
				return;
			}

			Action moveCameraAction = () =>
			{
				// The GoogleMap is read again when the action runs, so a map that has gone away by
				// then is skipped.
				GoogleMap googleMap = mapView.GoogleMap;
				if (googleMap == null)
					return;

				if (settings.EnableAnimation)
				{
					// Animated moves take 1000 ms and have no completion callback.
					googleMap.AnimateCamera (cameraUpdate, 1000, null);
				}
				else
				{
					googleMap.MoveCamera (cameraUpdate);
				}
			};

			// If moving the camera throws, it is retried once in a further UI-thread call, and an
			// exception from that retry is discarded.
			Action moveCameraActionExceptionHandler = () =>
			{
				try
				{
					moveCameraAction ();
				}
				catch
				{
					IViewService viewService = ServiceProvider.GetService<IViewService> ();
					viewService.RunOnUIThread (() =>
					{
						try
						{
							moveCameraAction ();
						}
						catch
						{
						}
					});
				}
			};

			ServiceProvider.GetService<IViewService> ().RunOnUIThread (moveCameraActionExceptionHandler);
		}

		/// <summary>
		/// While rotating, the directions service is not called again; the routes cached from the
		/// last fetch are redrawn on the UI thread instead.
		/// </summary>
		private void OnDirectionsMetadataChanged (MapView mapView, object value)
		{
			if (MapUIProperties.GetIsRotating (mapView))
			{
				IEnumerable<RouteData> cachedRoutes = MapUIProperties.GetCachedRoutes (mapView);

				Action restorePolylineAction = () =>
				{
					PolylineAdapter polylineAdapter = MapUtility.ResolvePolylineAdapter (mapView);
					if(polylineAdapter != null)
						polylineAdapter.SetPolylines(cachedRoutes);
				};

				ServiceProvider.GetService<IViewService> ().RunOnUIThread (restorePolylineAction);
				return;
			}

			DirectionsMetadata metadata = value as DirectionsMetadata;

			if (metadata != null)
			{
				Directions.DirectionsRequest request = this.GenerateDirectionsRequest (metadata);

				// The directions call runs on a background thread (scheduled with the value 200);
				// its results are turned into RouteData, each holding the service route and its
				// model route.
				Action fetchDirectionsAction = () =>
				{
					Directions.DirectionsResponse response = MapUtility.CallDirectionsAPI (request);
					if(response != null)
					{
						ObservableCollection<RouteData> routeData = new ObservableCollection<RouteData>();
						foreach (var route in response.Routes)
						{
							RouteData routeDatum = new RouteData();
							routeDatum.Route = route;
							routeDatum.ModelRoute = this.ToModelRoute(route);

							routeData.Add(routeDatum);
						}

						// UI work is ordered: clear old polylines, publish the routes and select
						// the first (null when none), draw the new polylines, then cache them for
						// the rotation path above.
						ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
							{
								PolylineAdapter polylineAdapter = MapUtility.ResolvePolylineAdapter(mapView);

								if (polylineAdapter != null)
								{
									polylineAdapter.SetPolylines(null);
								}

								IEnumerable<Core.Route> routes = routeData.Select(rd => rd.ModelRoute).ToList();

								mapView.SetPropertyValue(MapProperties.RoutesProperty, routes);
								mapView.SetPropertyValue(MapProperties.SelectedRouteProperty, routes.FirstOrDefault());

								if (polylineAdapter != null)
								{
									polylineAdapter.SetPolylines(routeData);
								}

								MapUIProperties.SetCachedRoutes(mapView, routeData);
							});
					}
				};

				ServiceProvider.GetService<IViewService> ().RunOnBackgroundThread (fetchDirectionsAction, 200);
			}
		}

		/// <summary>
		/// Converts one directions route into the model route, reading only the first leg; with no
		/// leg the result carries just the summary, without distance, duration or steps.
		/// </summary>
		private Core.Route ToModelRoute(Directions.Route route)
		{
			Core.Route routeModel = new Core.Route();

			routeModel.Summary = route.Summary;

			Directions.Leg leg = route.Legs.FirstOrDefault();
			if (leg != null)
			{
				routeModel.Distance = (double)leg.Distance.Value;
				routeModel.Duration = leg.Duration.Value;

				ObservableCollection<Step> steps = new ObservableCollection<Step>();

				foreach (var step in leg.Steps)
				{
					Step stepModel = new Step();

					// Strips HTML tags by matching each "<" up to the nearest ">". Entities such
					// as &amp; are left as they are.
					stepModel.Instructions = Regex.Replace(step.HtmlInstructions, "\\<.*?>", String.Empty);
					stepModel.Distance = (double)step.Distance.Value;

					Directions.TravelMode mode = step.TravelMode;

					// A step whose travel mode matches none of these cases keeps the Step's
					// default TravelMode.
					switch(mode) {
						case Directions.TravelMode.Driving:
							stepModel.TravelMode = TravelMode.Driving;
							break;
						case Directions.TravelMode.Walking:
							stepModel.TravelMode = TravelMode.Walking;
							break;
						case Directions.TravelMode.Bicycling:
							stepModel.TravelMode = TravelMode.Cycling;
							break;
						case Directions.TravelMode.Transit:
							stepModel.TravelMode = TravelMode.Transit;
							break;
					}

					steps.Add(stepModel);
				}

				routeModel.Steps = steps;
			}

			return routeModel;
		}

		private void OnSelectedRouteChanged (MapView mapView, object value)
		{
			Core.Route route = value as Core.Route;

			if(route != null) {
				PolylineAdapter polylineAdapter = MapUtility.ResolvePolylineAdapter(mapView);

				if(polylineAdapter != null)
					polylineAdapter.SetSelectedRoute(route);
			}
		}

		/// <summary>
		/// Origin and destination each use the first available form: coordinates as
		/// invariant-culture "lat, lng" (for example 1.5 and 103.8 give "1.5, 103.8"), then the
		/// address text, then the name. The Placemarks themselves must not be null.
		/// </summary>
		private Directions.DirectionsRequest GenerateDirectionsRequest (DirectionsMetadata metadata)
		{
			Directions.DirectionsRequest request = new Directions.DirectionsRequest()
			{
				Alternatives = metadata.IncludeAlternativeRoutes
			};

			request.ApiKey = MapUtility.ResolveGoogleApiKey ();

			Placemark origin = metadata.Origin;
			Location originLocation = origin.Location;

			if (originLocation != null && originLocation.Coordinate != null)
				request.Origin = originLocation.Coordinate.Latitude.ToString (CultureInfo.InvariantCulture) + ", " + originLocation.Coordinate.Longitude.ToString (CultureInfo.InvariantCulture);
			else if (origin.Address != null)
				request.Origin = origin.Address.ToString ();
			else
				request.Origin = origin.Name;

			Placemark destination = metadata.Destination;
			Location destinationLocation = destination.Location;

			if (destinationLocation != null && destinationLocation.Coordinate != null)
				request.Destination = destinationLocation.Coordinate.Latitude.ToString (CultureInfo.InvariantCulture) + ", " + destinationLocation.Coordinate.Longitude.ToString (CultureInfo.InvariantCulture);
			else if (destination.Address != null)
				request.Destination = destination.Address.ToString ();
			else
				request.Destination = destination.Name;

			// Cycling maps to the service's Bicycling mode; any other value leaves the request's
			// default travel mode.
			switch (metadata.TravelMode) {
				case TravelMode.Cycling:
					request.TravelMode = Directions.TravelMode.Bicycling;
					break;
				case TravelMode.Driving:
					request.TravelMode = Directions.TravelMode.Driving;
					break;
				case TravelMode.Walking:
					request.TravelMode = Directions.TravelMode.Walking;
					break;
				case TravelMode.Transit:
					request.TravelMode = Directions.TravelMode.Transit;
					break;
			}

			request.Avoid = metadata.Avoid;

			return request;
		}

		/// <summary>
		/// Same conversion as ToModelRoute applied to every route in the response, except that
		/// routes without a leg are skipped rather than returned with only a summary.
		/// </summary>
		private IEnumerable<Core.Route> GenerateRoutes (Directions.DirectionsResponse response)
		{
			ObservableCollection<Core.Route> routes = new ObservableCollection<Core.Route>();

			foreach (var route in response.Routes)
			{
				Directions.Leg leg = route.Legs.FirstOrDefault();
				if (leg == null)
					continue;

				Core.Route routeModel = new Core.Route();

				routeModel.Summary = route.Summary;
				routeModel.Distance = (double)leg.Distance.Value;
				routeModel.Duration = leg.Duration.Value;

				ObservableCollection<Step> steps = new ObservableCollection<Step>();

				foreach (var step in leg.Steps)
				{
					Step stepModel = new Step();

					stepModel.Instructions = Regex.Replace(step.HtmlInstructions, "\\<.*?>", String.Empty);
					stepModel.Distance = (double)step.Distance.Value;

					switch(step.TravelMode) {
						case Directions.TravelMode.Driving:
							stepModel.TravelMode = TravelMode.Driving;
							break;
						case Directions.TravelMode.Walking:
							stepModel.TravelMode = TravelMode.Walking;
							break;
						case Directions.TravelMode.Bicycling:
							stepModel.TravelMode = TravelMode.Cycling;
							break;
						case Directions.TravelMode.Transit:
							stepModel.TravelMode = TravelMode.Transit;
							break;
					}

					steps.Add(stepModel);
				}

				routeModel.Steps = steps;

				routes.Add(routeModel);
			}

			return routes;
		}
	}
}
