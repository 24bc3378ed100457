namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Contains the DirectionsStatus Enum's Values parsed
	/// from the status element in the json response.
	/// Describes the states a directions request may return
	/// </summary>
	[DataContract]
	public enum DirectionsStatusCodes
	{
		/// <summary>
		/// EnumMember without Value uses the member name, so names must stay identical to the
		/// status text.
		/// </summary>
		[EnumMember]
		OK = 0,
		[EnumMember]
		NOT_FOUND = 1,
		[EnumMember]
		ZERO_RESULTS = 2,
		[EnumMember]
		MAX_WAYPOINTS_EXCEEDED = 3,
		[EnumMember]
		INVALID_REQUEST = 4,
		[EnumMember]
		OVER_QUERY_LIMIT = 5,
		[EnumMember]
		REQUEST_DENIED = 6,
		[EnumMember]
		UNKNOWN_ERROR = 7
	}
}
