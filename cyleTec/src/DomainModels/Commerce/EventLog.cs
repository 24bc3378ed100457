/*
 * Defines a logged event as a Fensalix entity keyed by a Guid LogId. Each value is stored through
 * the inherited GetValue and SetValue under a static EntityProperty registered with
 * EntityMetadata. The class holds data properties only: it has no navigation entries and no
 * Initialize override, so no related lists are created. As in DeviceToken, the static field
 * initializers register all metadata before the static constructor calls
 * EntityRelations.Initialize.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;


namespace cyleTec.DomainModels.Commerce 
{
	/// <summary>
	/// This class lives in the Commerce namespace despite its Logging folder, so code refers to it
	/// as cyleTec.DomainModels.Commerce.EventLog.
	/// </summary>
	public class EventLog : EntityBase
	{
		public EventLog() : base() 
		{
		}
	
		#region PropertyMetadata
		
		/// <summary>
		/// This is the only entry with the second flag set, matching [PrimaryKey] on LogId.
		/// </summary>
		public static EntityProperty LogIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, Guid>("LogId", false, true, false, "", "", (object)null, true, false, false));

		/// <summary>
		/// Nullable Guid, so an event can carry no user. DeviceToken stores its UserId as a string
		/// instead.
		/// </summary>
		public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, Nullable<Guid>>("UserId", true, false, false, "", "", (object)null, true, false, false));

		/// <summary>
		/// Message, Properties, Categories and Severity are all plain strings with no MaxLength
		/// attribute.
		/// </summary>
		public static EntityProperty MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, string>("Message", true, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, string>("Properties", true, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty CategoriesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, string>("Categories", true, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty SeverityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, string>("Severity", true, false, false, "", "", (object)null, true, false, false));

		/// <summary>
		/// EventId, Priority, ActivityId and TimeStamp are non-nullable value types. Their getters
		/// unbox, so each stored value must be of exactly that type.
		/// </summary>
		public static EntityProperty EventIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, int>("EventId", false, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty PriorityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, int>("Priority", false, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty ActivityIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, Guid>("ActivityId", false, false, false, "", "", (object)null, true, false, false));

		/// <summary>
		/// Nullable, unlike ActivityId, so an event may have no related activity.
		/// </summary>
		public static EntityProperty RelatedActivityIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, Nullable<Guid>>("RelatedActivityId", true, false, false, "", "", (object)null, true, false, false));

		public static EntityProperty TimeStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<EventLog, DateTime>("TimeStamp", false, false, false, "", "", (object)null, true, false, false));
		#endregion
		
		[PrimaryKey]
		public Guid LogId 
		{
			// GetValue returns object, and the cast unboxes it to Guid.
			get { return (Guid)GetValue(LogIdPropertyMetadata); }
			set { SetValue(LogIdPropertyMetadata, value); }
		}
		
		public Nullable<Guid> UserId 
		{
			get { return (Nullable<Guid>)GetValue(UserIdPropertyMetadata); }
			set { SetValue(UserIdPropertyMetadata, value); }
		}
		
		public string Message 
		{
			get { return (string)GetValue(MessagePropertyMetadata); }
			set { SetValue(MessagePropertyMetadata, value); }
		}
		
		public string Properties 
		{
			get { return (string)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}
		
		public string Categories 
		{
			get { return (string)GetValue(CategoriesPropertyMetadata); }
			set { SetValue(CategoriesPropertyMetadata, value); }
		}
		
		public string Severity 
		{
			get { return (string)GetValue(SeverityPropertyMetadata); }
			set { SetValue(SeverityPropertyMetadata, value); }
		}
		
		public int EventId 
		{
			get { return (int)GetValue(EventIdPropertyMetadata); }
			set { SetValue(EventIdPropertyMetadata, value); }
		}
		
		public int Priority 
		{
			get { return (int)GetValue(PriorityPropertyMetadata); }
			set { SetValue(PriorityPropertyMetadata, value); }
		}
		
		public Guid ActivityId 
		{
			get { return (Guid)GetValue(ActivityIdPropertyMetadata); }
			set { SetValue(ActivityIdPropertyMetadata, value); }
		}
		
		public Nullable<Guid> RelatedActivityId 
		{
			get { return (Nullable<Guid>)GetValue(RelatedActivityIdPropertyMetadata); }
			set { SetValue(RelatedActivityIdPropertyMetadata, value); }
		}
		
		public DateTime TimeStamp 
		{
			get { return (DateTime)GetValue(TimeStampPropertyMetadata); }
			set { SetValue(TimeStampPropertyMetadata, value); }
		}
							

		#region Methods

		#region GeneratedCode
		/// <summary>
		/// The runtime runs this once for the type, before first use, after the field initializers
		/// above have registered every EventLog metadata entry.
		/// </summary>
		static EventLog()
		{
			_Initialize();
		}

		/// <summary>
		/// Same body as DeviceToken._Initialize, so relation setup is reached from whichever of
		/// these two entity types is used first.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
		#endregion

		#endregion
	}
}
