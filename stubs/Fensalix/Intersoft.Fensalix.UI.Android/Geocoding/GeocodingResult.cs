// Stand-in for the Fensalix framework's Geocoding result types: written from their callers (030's MapUtility).
namespace Intersoft.Fensalix.UI.Android.Geocoding
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract(Name = "result")]
	public class GeocodingResult
	{
		[DataMember(Name = "address_components")]
		public List<AddressComponent> AddressComponents { get; set; }

		[DataMember(Name = "formatted_address")]
		public string FormattedAddress { get; set; }

		[DataMember(Name = "geometry")]
		public GeocodingGeometry Geometry { get; set; }

		[DataMember(Name = "types")]
		public string[] Types { get; set; }
	}
}
