// Stand-in for the Fensalix framework's Geocoding request: written from its callers (030's MapUtility).
namespace Intersoft.Fensalix.UI.Android.Geocoding
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;

	/// <summary>What to ask the Google Geocoding web service (an address, or a point to name); GetUri gives the request's address.</summary>
	public class GeocodingRequest
	{
		public const string ServiceUrl = "https://maps.googleapis.com/maps/api/geocode/json";

		public string Address { get; set; }

		/// <summary>When set (and Address is not), the point to find the address of.</summary>
		public Directions.Location Location { get; set; }

		public string ApiKey { get; set; }

		public Uri GetUri()
		{
			var query = new List<string>();
			if (!string.IsNullOrEmpty(Address))
				query.Add("address=" + Uri.EscapeDataString(Address));
			else if (Location != null)
				query.Add("latlng=" + Location.Latitude.ToString(CultureInfo.InvariantCulture) + "," + Location.Longitude.ToString(CultureInfo.InvariantCulture));
			if (!string.IsNullOrEmpty(ApiKey))
				query.Add("key=" + Uri.EscapeDataString(ApiKey));
			return new Uri(ServiceUrl + "?" + string.Join("&", query));
		}
	}
}
