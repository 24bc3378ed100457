// Stand-in for the Fensalix framework's Geocoding result types: written from their callers (030's MapUtility).
namespace Intersoft.Fensalix.UI.Android.Geocoding
{
	using System.Runtime.Serialization;

	/// <summary>A viewport or bounds: its north-east and south-west corners.</summary>
	[DataContract(Name = "framed_location")]
	public class FramedLocation
	{
		[DataMember(Name = "northeast")]
		public Directions.Location NorthEast { get; set; }

		[DataMember(Name = "southwest")]
		public Directions.Location SouthWest { get; set; }
	}
}
