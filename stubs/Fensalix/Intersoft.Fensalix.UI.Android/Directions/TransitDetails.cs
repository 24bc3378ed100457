// Stand-in for the rest of the Fensalix framework's Directions result types (030's DirectionsResult.cs holds Line, Route, Stop, TransitAgency and Vehicle): written from their callers.
namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System.Runtime.Serialization;

	[DataContract(Name = "transit_details")]
	public class TransitDetails
	{
		[DataMember(Name = "arrival_stop")]
		public Stop ArrivalStop { get; set; }

		[DataMember(Name = "departure_stop")]
		public Stop DepartureStop { get; set; }

		[DataMember(Name = "headsign")]
		public string Headsign { get; set; }

		[DataMember(Name = "num_stops")]
		public int NumStops { get; set; }

		[DataMember(Name = "line")]
		public Line Line { get; set; }
	}
}
