using System;
using System.Collections.Generic;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.UI.Android.Directions;
using Android.OS;

using Intersoft.Fensalix.UI.Android;
using Intersoft.Fensalix.Android.Utilities;
using Intersoft.Fensalix.Android;
using Android.Content;
using Android.Content.PM;
using Android.App;

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>
    /// Utility class for Map and Routing operations.
    /// </summary>
    public static class MapUtility
    {
        /// <summary>
        /// Resolves the <see cref="MarkerAdapter"/> instance associated with the <see cref="MapView"/> instance.
        /// If none is associated, it creates and associates a new instance.
        /// </summary>
        /// <param name="mapView">An instance of <see cref="MapView"/> class.</param>
        /// <returns>The associated instance of the <see cref="MarkerAdapter"/> class.</returns>
        public static MarkerAdapter ResolveMarkerAdapter(MapView mapView)
        {
            // The adapter is created lazily and stored on the map view, so later calls return the
            // same instance.
            var markerAdapter = MapUIProperties.GetMarkerAdapter(mapView);
            if (markerAdapter == null)
            {
                markerAdapter = new MarkerAdapter(mapView);
                MapUIProperties.SetMarkerAdapter(mapView, markerAdapter);
            }

            return markerAdapter;
        }

        /// <summary>
        /// Resolves the <see cref="PolylineAdapter"/> instance associated with the <see cref="MapView"/> instance.
        /// If none is associated, it creates and associates a new instance.
        /// </summary>
        /// <param name="mapView">An instance of <see cref="MapView"/> class.</param>
        /// <returns>The associated instance of the <see cref="PolylineAdapter"/> class.</returns>
        public static PolylineAdapter ResolvePolylineAdapter(MapView mapView)
        {
            // The adapter is created lazily and stored on the map view, so later calls return the
            // same instance.
            var polylineAdapter = MapUIProperties.GetPolylineAdapter(mapView);
            if (polylineAdapter == null)
            {
                polylineAdapter = new PolylineAdapter(mapView);
                MapUIProperties.SetPolylineAdapter(mapView, polylineAdapter);
            }

            return polylineAdapter;
        }

        #region Directions Helpers
        /// <summary>
        /// Performs a synchronous call to the Directions API and retrieves a list of directions.
        /// </summary>
        /// <param name="request">The direction request.</param>
        public static DirectionsResponse CallDirectionsAPI(DirectionsRequest request)
        {
            // These types are handed to the deserializer so the nested parts of the response can
            // be materialized.
            var additionalTypes = new List<Type>()
            {
                typeof(DirectionsStatusCodes),
                typeof(Distance),
                typeof(Duration),
                typeof(Leg),
                typeof(Line),
                typeof(Location),
                typeof(OverviewPolyline),
                typeof(Route),
                typeof(Step),
                typeof(Stop),
                typeof(TransitAgency),
                typeof(TransitDetails),
                typeof(TravelMode),
                typeof(Vehicle),
                typeof(VehicleType),
            };

            // The request blocks the calling thread until the response arrives.
            return AndroidUtility.PerformRequest<DirectionsResponse>(new Java.Net.URL(request.GetUri().AbsoluteUri), additionalTypes);
        }
        #endregion

        #region Geocoding Helpers
        /// <summary>
        /// Performs a synchronous call to the Geocoding API and retrieves the results.
        /// </summary>
        /// <param name="request">The geocoding request.</param>
        public static Intersoft.Fensalix.UI.Android.Geocoding.GeocodingResponse CallGeocodingAPI(Intersoft.Fensalix.UI.Android.Geocoding.GeocodingRequest request)
        {
            // These types are handed to the deserializer so the nested parts of the geocoding
            // response can be materialized.
            var additionalTypes = new List<Type>()
            {
                typeof(Intersoft.Fensalix.UI.Android.Geocoding.AddressComponent),
                typeof(Intersoft.Fensalix.UI.Android.Geocoding.FramedLocation),
                typeof(Intersoft.Fensalix.UI.Android.Geocoding.GeocodingResult),
                typeof(Intersoft.Fensalix.UI.Android.Geocoding.GeocodingStatusCodes),
                typeof(Intersoft.Fensalix.UI.Android.Geocoding.GeocodingGeometry),
                typeof(Intersoft.Fensalix.UI.Android.Geocoding.GeocodingLocationType),
                typeof(Location),
            };

            return AndroidUtility.PerformRequest<Geocoding.GeocodingResponse>(new Java.Net.URL(request.GetUri().AbsoluteUri), additionalTypes);
        }
        #endregion

        /// <summary>
        /// Decodes the encoded polyline format; each point is stored as a lat and lng delta from
        /// the previous point, in units of 1e-5 degrees.
        /// </summary>
        internal static global::Android.Gms.Maps.Model.PolylineOptions DecodePolyline(string encoded)
        {
            var polylineOptions = new global::Android.Gms.Maps.Model.PolylineOptions();
            var points = polylineOptions.Points;

            // Input is assumed well formed; a truncated string will read past its end. An empty
            // string yields options with no points.
            int index = 0, length = encoded.Length;
            int lat = 0, lng = 0;

            global::Android.Gms.Maps.Model.LatLng p = null;

            while (index < length)
            {
                int b, shift = 0, result = 0;
                do
                {
                    // Each character carries 5 payload bits after subtracting 63, and a value of
                    // 0x20 or above means another chunk follows, least significant chunk first.
                    b = encoded[index++] - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                }
                while (b >= 0x20);

                // The lowest bit is the sign, zigzag style; for example 3 decodes to ~1 = -2 and 4
                // decodes to 2.
                int deltaLat = ((result & 1) != 0 ? ~(result >> 1) : (result >> 1));
                lat += deltaLat;
                shift = 0;
                result = 0;
                do
                {
                    b = encoded[index++] - 63;
                    result |= (b & 0x1f) << shift;
                    shift += 5;
                }
                while (b >= 0x20);

                int deltaLng = ((result & 1) != 0 ? ~(result >> 1) : (result >> 1));
                lng += deltaLng;

                // The accumulated totals are divided by 100000 to give degrees; for example a lat
                // of 3850000 is 38.5.
                p = new global::Android.Gms.Maps.Model.LatLng(((double)lat) / 100000, ((double)lng) / 100000);

                points.Add(p);
            }

            return polylineOptions;
        }

        /// <summary>
        /// Reads the key from the application manifest meta-data, and returns null if there is no
        /// context or no meta-data.
        /// </summary>
        internal static string ResolveGoogleApiKey()
        {
            var context = global::Android.App.Application.Context;

            if (context != null)
            {
                var appInfo = context.PackageManager.GetApplicationInfo(context.PackageName, PackageInfoFlags.MetaData);
                if (appInfo != null)
                {
                    var metaData = appInfo.MetaData;
                    if (metaData != null)
                        return metaData.GetString("intersoft.fensalix.android.GOOGLE_API_KEY");
                }
            }

            return null;
        }
    }
}
