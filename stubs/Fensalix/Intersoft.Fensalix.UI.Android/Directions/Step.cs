// Stand-in for the rest of the Fensalix framework's Directions result types (030's DirectionsResult.cs holds Line, Route, Stop, TransitAgency and Vehicle): written from their callers.
namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System;
	using System.Runtime.Serialization;

	[DataContract(Name = "step")]
	public class Step
	{
		[DataMember(Name = "html_instructions")]
		public string HtmlInstructions { get; set; }

		[DataMember(Name = "distance")]
		public Distance Distance { get; set; }

		[DataMember(Name = "duration")]
		public Duration Duration { get; set; }

		[DataMember(Name = "start_location")]
		public Location StartLocation { get; set; }

		[DataMember(Name = "end_location")]
		public Location EndLocation { get; set; }

		[DataMember(Name = "polyline")]
		public OverviewPolyline Polyline { get; set; }

		[DataMember(Name = "transit_details")]
		public TransitDetails TransitDetails { get; set; }

		/// <summary>The reply's "DRIVING", "WALKING", ... read into TravelMode, as Vehicle does for its type.</summary>
		[DataMember(Name = "travel_mode")]
		public string TravelModeString
		{
			get { return TravelMode.ToString().ToUpperInvariant(); }
			set { TravelMode = (TravelMode)Enum.Parse(typeof(TravelMode), value, true); }
		}

		public TravelMode TravelMode { get; set; }
	}
}
