// Stand-in for the Fensalix framework's Directions request: written from its callers (030's MapUtility and MapViewBindingAdapter).
namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System;
	using System.Collections.Generic;

	/// <summary>What to ask the Google Directions web service; GetUri gives the request's address.</summary>
	public class DirectionsRequest
	{
		public const string ServiceUrl = "https://maps.googleapis.com/maps/api/directions/json";

		/// <summary>A place name, an address or "lat, lng".</summary>
		public string Origin { get; set; }

		public string Destination { get; set; }

		public TravelMode TravelMode { get; set; }

		public AvoidWay Avoid { get; set; }

		public bool Alternatives { get; set; }

		public string ApiKey { get; set; }

		public Uri GetUri()
		{
			var query = new List<string>
			{
				"origin=" + Uri.EscapeDataString(Origin ?? string.Empty),
				"destination=" + Uri.EscapeDataString(Destination ?? string.Empty),
				"mode=" + TravelMode.ToString().ToLowerInvariant(),
			};
			if (Alternatives)
				query.Add("alternatives=true");
			var avoid = new List<string>();
			foreach (AvoidWay way in new[] { AvoidWay.Tolls, AvoidWay.Highways, AvoidWay.Ferries })
			{
				if ((Avoid & way) != 0)
					avoid.Add(way.ToString().ToLowerInvariant());
			}
			if (avoid.Count > 0)
				query.Add("avoid=" + string.Join("|", avoid));
			if (!string.IsNullOrEmpty(ApiKey))
				query.Add("key=" + Uri.EscapeDataString(ApiKey));
			return new Uri(ServiceUrl + "?" + string.Join("&", query));
		}
	}
}
