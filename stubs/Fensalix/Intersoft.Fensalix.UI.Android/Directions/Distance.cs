// Stand-in for the rest of the Fensalix framework's Directions result types (030's DirectionsResult.cs holds Line, Route, Stop, TransitAgency and Vehicle): written from their callers.
namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System.Runtime.Serialization;

	[DataContract(Name = "distance")]
	public class Distance
	{
		/// <summary>In meters.</summary>
		[DataMember(Name = "value")]
		public int Value { get; set; }

		[DataMember(Name = "text")]
		public string Text { get; set; }
	}
}
