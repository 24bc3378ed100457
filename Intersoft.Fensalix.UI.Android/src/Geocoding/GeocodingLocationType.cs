namespace Intersoft.Fensalix.UI.Android.Geocoding
{
	using System.Runtime.Serialization;

	/// <summary>
	/// An Enum representing location types.
	/// </summary>
	[DataContract]
	public enum GeocodingLocationType
	{
		/// <summary>
		/// Member names are the wire text, and declaration order gives values 0 to 3.
		/// </summary>
		[EnumMember]
		ROOFTOP,
		[EnumMember]
		RANGE_INTERPOLATED,
		[EnumMember]
		GEOMETRIC_CENTER,
		[EnumMember]
		APPROXIMATE
	}
}
