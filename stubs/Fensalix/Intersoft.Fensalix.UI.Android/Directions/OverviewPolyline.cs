// Stand-in for the rest of the Fensalix framework's Directions result types (030's DirectionsResult.cs holds Line, Route, Stop, TransitAgency and Vehicle): written from their callers.
namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System.Runtime.Serialization;

	/// <summary>A route's path in the encoded polyline format (see MapUtility.DecodePolyline).</summary>
	[DataContract(Name = "overview_polyline")]
	public class OverviewPolyline
	{
		[DataMember(Name = "points")]
		public string Points { get; set; }
	}
}
