// Stand-in for the Fensalix framework's Geocoding reply: written from its callers (030's MapUtility).
namespace Intersoft.Fensalix.UI.Android.Geocoding
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract(Name = "GeocodingResponse")]
	public class GeocodingResponse
	{
		[DataMember(Name = "status")]
		public string StatusString
		{
			get { return Status.ToString(); }
			set { Status = (GeocodingStatusCodes)Enum.Parse(typeof(GeocodingStatusCodes), value); }
		}

		public GeocodingStatusCodes Status { get; set; }

		[DataMember(Name = "results")]
		public List<GeocodingResult> Results { get; set; }
	}
}
