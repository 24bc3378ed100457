// Stand-in for the Fensalix framework's Geocoding result types: written from their callers (030's MapUtility).
namespace Intersoft.Fensalix.UI.Android.Geocoding
{
	using System;
	using System.Runtime.Serialization;

	[DataContract(Name = "geometry")]
	public class GeocodingGeometry
	{
		[DataMember(Name = "location")]
		public Directions.Location Location { get; set; }

		[DataMember(Name = "location_type")]
		public string LocationTypeString
		{
			get { return LocationType.ToString(); }
			set { LocationType = (GeocodingLocationType)Enum.Parse(typeof(GeocodingLocationType), value); }
		}

		public GeocodingLocationType LocationType { get; set; }

		[DataMember(Name = "viewport")]
		public FramedLocation Viewport { get; set; }

		[DataMember(Name = "bounds")]
		public FramedLocation Bounds { get; set; }
	}
}
