// Stand-in for the Fensalix framework's Directions reply: written from its callers (030's MapUtility and MapViewBindingAdapter).
namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract(Name = "DirectionsResponse")]
	public class DirectionsResponse
	{
		[DataMember(Name = "status")]
		public string StatusString
		{
			get { return Status.ToString(); }
			set { Status = (DirectionsStatusCodes)Enum.Parse(typeof(DirectionsStatusCodes), value); }
		}

		public DirectionsStatusCodes Status { get; set; }

		[DataMember(Name = "routes")]
		public List<Route> Routes { get; set; }
	}
}
