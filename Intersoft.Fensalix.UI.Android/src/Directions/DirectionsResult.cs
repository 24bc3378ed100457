/*
 * Maps JSON transit and route data onto data-contract classes. Each class exposes private fields
 * through DataMember properties, and the DataMember Name values, not the C# property names, set
 * the JSON keys. Route and Line nest other contract types (legs, bounds, agencies, a vehicle), so
 * a deserialized Route is a tree of these objects. Nothing here assigns defaults, so any member
 * absent from the JSON stays null. Vehicle is the one class that converts data: it stores its type
 * as a VehicleType enum and reads and writes it as text.
 */
namespace Intersoft.Fensalix.UI.Android.Directions
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	#region Line

	/// <summary>
	/// A JSON-serializable class representing a Line.
	/// </summary>
	[DataContract(Name = "line")]
	public class Line
	{
		string name;
		string shortName;
		string color;
		/// <summary>
		/// Holds whatever list is assigned. Nothing here creates an empty list, so it is null when
		/// "agencies" is missing.
		/// </summary>
		List<TransitAgency> agencies;
		string url;
		string icon;
		string textColor;
		Vehicle vehicle;

		/// Properties


		[DataMember(Name = "name")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[DataMember(Name = "short_name")]
		public string ShortName
		{
			get { return shortName; }
			set { shortName = value; }
		}

		[DataMember(Name = "color")]
		public string Color
		{
			get { return color; }
			set { color = value; }
		}

		[DataMember(Name = "agencies")]
		public List<TransitAgency> Agencies
		{
			get { return agencies; }
			set { agencies = value; }
		}

		[DataMember(Name = "url")]
		public string Url
		{
			get { return url; }
			set { url = value; }
		}

		[DataMember(Name = "icon")]
		public string Icon
		{
			get { return icon; }
			set { icon = value; }
		}

		[DataMember(Name = "text_color")]
		public string TextColor
		{
			get { return textColor; }
			set { textColor = value; }
		}

		[DataMember(Name = "vehicle")]
		public Vehicle Vehicle
		{
			get { return vehicle; }
			set { vehicle = value; }
		}
	}
	#endregion

	#region Route

	/// <summary>
	/// A JSON-serializable class representing a route.
	/// </summary>
	[DataContract(Name = "route")]
	public class Route
	{
		Bounds bounds;
		string summary;
		List<Leg> legs;
		int[] waypointOrder;
		OverviewPolyline overviewPolyline;

		string copyrights;
		string[] warnings;

		/// Properties
		[DataMember(Name = "bounds")]
		public Bounds Bounds
		{
			get { return bounds; }
			set { bounds = value; }
		}

		[DataMember(Name = "summary")]
		public string Summary
		{
			get { return summary; }
			set { summary = value; }
		}

		[DataMember(Name = "legs")]
		public List<Leg> Legs
		{
			get { return legs; }
			set { legs = value; }
		}

		/// <summary>
		/// Filled from the "waypoint_order" array and stored as given, with no range or length
		/// check.
		/// </summary>
		[DataMember(Name = "waypoint_order")]
		public int[] WaypointOrder
		{
			get { return waypointOrder; }
			set { waypointOrder = value; }
		}

		/// <summary>
		/// Gets sets the overview_polyline of the Route.
		/// </summary>
		[DataMember(Name = "overview_polyline")]
		public OverviewPolyline OverviewPath
		{
			// This property's key is "overview_polyline" even though it is named OverviewPath, so
			// renaming the property does not change the JSON.
			get { return overviewPolyline; }
			set { overviewPolyline = value; }
		}

		[DataMember(Name = "copyrights")]
		public string Copyrights
		{
			get { return copyrights; }
			set { copyrights = value; }
		}

		[DataMember(Name = "warnings")]
		public string[] Warnings
		{
			get { return warnings; }
			set { warnings = value; }
		}
	}
	#endregion

	#region Stop

	/// <summary>
	/// A JSON-serializable class representing a Stop. 
	/// Contains the name and location of a Stop in a Route.
	/// </summary>
	[DataContract(Name = "stop")]
	public class Stop
	{
		string name;
		Location location;

		/// Properties
		[DataMember(Name = "name")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[DataMember(Name = "location")]
		public Location Location
		{
			get { return location; }
			set { location = value; }
		}
	}
	#endregion

	#region TransitAgency

	[DataContract(Name = "TransitAgency")]
	public class TransitAgency
	{
		string name;
		string url;
		string phone;

		[DataMember(Name = "name")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}


		[DataMember(Name = "url")]
		public string Url
		{
			get { return url; }
			set { url = value; }
		}

		[DataMember(Name = "phone")]
		public string Phone
		{
			get { return phone; }
			set { phone = value; }
		}
	}
	#endregion

	#region Vehicle

	[DataContract(Name = "vehicle")]
	public class Vehicle
	{
		string name;
		/// <summary>
		/// Backing field for the enum. Serialization reaches it only through VehicleTypeString,
		/// because VehicleType itself carries no DataMember.
		/// </summary>
		VehicleType type;
		string icon;

		/// Properties
		[DataMember(Name = "name")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Text form of the vehicle type, read from and written to the "type" key.
		/// </summary>
		[DataMember(Name = "type")]
		public string VehicleTypeString
		{
			// Writes the enum member name, so VehicleType.BUS becomes "BUS".
			get { return VehicleType.ToString(); }
			// Enum.Parse is case-sensitive here: "BUS" gives VehicleType.BUS, while "bus", a name
			// not in VehicleType, or null throws from this setter. A numeric string is also
			// accepted, so "9" gives BUS.
			set { VehicleType = (VehicleType)Enum.Parse(typeof(VehicleType), value); }
		}

		public VehicleType VehicleType
		{
			get { return type; }
			set { type = value; }
		}

		[DataMember(Name = "icon")]
		public string Icon
		{
			get { return icon; }
			set { icon = value; }
		}
	}
	#endregion
}
