namespace Intersoft.Fensalix.UI.Android.Geocoding
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Contains the GeocodingStatus Enum's Values parsed
	/// from the status element in the json response.
	/// Describes the states a geocoding request may return
	/// </summary>
	[DataContract]
	public enum GeocodingStatusCodes
	{
		/// <summary>
		/// These numbers differ from DirectionsStatusCodes, where ZERO_RESULTS is 2 and not 1, so
		/// casting between the two mismatches codes.
		/// </summary>
		[EnumMember]
		OK = 0,
		[EnumMember]
		ZERO_RESULTS = 1,
		[EnumMember]
		OVER_QUERY_LIMIT = 2,
		[EnumMember]
		REQUEST_DENIED = 3,
		[EnumMember]
		INVALID_REQUEST = 4
	}
}
