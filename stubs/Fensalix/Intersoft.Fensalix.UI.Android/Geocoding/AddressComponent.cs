// Stand-in for the Fensalix framework's Geocoding result types: written from their callers (030's MapUtility).
namespace Intersoft.Fensalix.UI.Android.Geocoding
{
	using System.Runtime.Serialization;

	[DataContract(Name = "address_component")]
	public class AddressComponent
	{
		[DataMember(Name = "long_name")]
		public string LongName { get; set; }

		[DataMember(Name = "short_name")]
		public string ShortName { get; set; }

		[DataMember(Name = "types")]
		public string[] Types { get; set; }
	}
}
