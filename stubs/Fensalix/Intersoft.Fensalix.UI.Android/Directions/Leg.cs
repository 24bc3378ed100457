// Stand-in for the rest of the Fensalix framework's Directions result types (030's DirectionsResult.cs holds Line, Route, Stop, TransitAgency and Vehicle): written from their callers.
namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract(Name = "leg")]
	public class Leg
	{
		[DataMember(Name = "steps")]
		public List<Step> Steps { get; set; }

		[DataMember(Name = "distance")]
		public Distance Distance { get; set; }

		[DataMember(Name = "duration")]
		public Duration Duration { get; set; }

		[DataMember(Name = "start_location")]
		public Location StartLocation { get; set; }

		[DataMember(Name = "end_location")]
		public Location EndLocation { get; set; }

		[DataMember(Name = "start_address")]
		public string StartAddress { get; set; }

		[DataMember(Name = "end_address")]
		public string EndAddress { get; set; }
	}
}
