namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System;

	#region AvoidWay

	/// <summary>
	/// AvoidWay Enums describes methods that should be avoided when 
	/// calculating a route
	/// </summary>
	[Flags]
	public enum AvoidWay
	{
		/// <summary>
		/// Each value is its own bit, so avoidances combine; for example, Tolls | Ferries is 5, and
		/// Nothing is the empty set.
		/// </summary>
		Nothing = 0,
		Tolls = 1,
		Highways = 2,
		Ferries = 4
	}
	#endregion

	#region TravelMode

	/// <summary>
	/// Describes transportation modes for returning directions
	/// </summary>
	public enum TravelMode
	{
		Driving,
		Walking,
		Bicycling,
		Transit
	}
	#endregion

	#region VehicleType

	/// <summary>
	/// Describes different types of vehicle.
	/// </summary>
	public enum VehicleType
	{
		/// <summary>
		/// Vehicle matches these names exactly, so renaming one breaks reading that type. OTHER is
		/// the zero default.
		/// </summary>
		OTHER,
		RAIL,
		METRO_RAIL,
		SUBWAY,
		TRAM,
		MONORAIL,
		HEAVY_RAIL,
		COMMUTER_TRAIN,
		HIGH_SPEED_TRAIN,
		BUS,
		INTERCITY_BUS,
		TROLLEYBUS,
		SHARE_TAXI,
		FERRY,
		CABLE_CAR,
		GONDOLA_LIFT,
		FUNICULAR
	};
	#endregion
}
