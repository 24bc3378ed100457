// Stand-in for the rest of the Fensalix framework's Directions result types (030's DirectionsResult.cs holds Line, Route, Stop, TransitAgency and Vehicle): written from their callers.
namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System.Runtime.Serialization;

	[DataContract(Name = "bounds")]
	public class Bounds
	{
		[DataMember(Name = "northeast")]
		public Location NorthEast { get; set; }

		[DataMember(Name = "southwest")]
		public Location SouthWest { get; set; }
	}
}
