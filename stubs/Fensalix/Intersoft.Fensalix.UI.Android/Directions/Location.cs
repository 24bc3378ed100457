// Stand-in for the rest of the Fensalix framework's Directions result types (030's DirectionsResult.cs holds Line, Route, Stop, TransitAgency and Vehicle): written from their callers.
namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System.Runtime.Serialization;

	/// <summary>A JSON-serializable point of the Directions and Geocoding replies.</summary>
	[DataContract(Name = "location")]
	public class Location
	{
		[DataMember(Name = "lat")]
		public double Latitude { get; set; }

		[DataMember(Name = "lng")]
		public double Longitude { get; set; }
	}
}
