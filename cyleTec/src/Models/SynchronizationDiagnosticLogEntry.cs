/*
 * An entity for one synchronization log record, plus ExtraData, a key/detail pair used to show the
 * record's payload. The stored fields use GetValue and SetValue with static metadata registered in
 * the static constructor. Data holds JSON text. DataModel parses Data lazily with SimpleJson and
 * caches the resulting dictionary, and OnPropertyChanged drops that cache when Data changes so the
 * next read parses again. Extras is not registered metadata: it stays null until PrepareExtraData
 * is called, which flattens DataModel's top-level entries into display rows.
 */
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;

namespace cyleTec.Models
{
	/// <summary>
	/// One display row built by PrepareExtraData. Display carries the JSON key, or empty text for
	/// an element taken from a list.
	/// </summary>
	public class ExtraData
	{
		public string Display { get; set; }
		public string Detail { get; set; }
	}

	public class SynchronizationDiagnosticLogEntry : EntityBase
	{
		#region Public Members
		[PrimaryKeyAttribute]
		public Guid LogId
		{
			get { return (Guid)GetValue(LogIdPropertyMetadata); }
			set { SetValue(LogIdPropertyMetadata, value); }
		}

		public Guid ActivityId
		{
			get { return (Guid)GetValue(ActivityIdPropertyMetadata); }
			set { SetValue(ActivityIdPropertyMetadata, value); }
		}

		public Int32 EventId
		{
			get { return (Int32)GetValue(EventIdPropertyMetadata); }
			set { SetValue(EventIdPropertyMetadata, value); }
		}

		public String Message
		{
			get { return (String)GetValue(MessagePropertyMetadata); }
			set { SetValue(MessagePropertyMetadata, value); }
		}

		public String Data
		{
			get { return (String)GetValue(DataPropertyMetadata); }
			set { SetValue(DataPropertyMetadata, value); }
		}

		/// <summary>
		/// Cache for the parsed Data. It is cleared in OnPropertyChanged when Data changes.
		/// </summary>
		private IDictionary<string, object> _dataModel;
		public IDictionary<string, object> DataModel
		{
			get
			{
				// Parses only when nothing is cached and Data is not empty, so empty Data gives
				// null. If the parsed root is not a dictionary, the "as" cast gives null, nothing
				// is cached, and the next read parses again.
				if (_dataModel == null && !String.IsNullOrEmpty(Data))
				{
					this._dataModel = SimpleJson.DeserializeObject(Data) as IDictionary<string, object>;
				}

				return _dataModel;
			}
		}

		public String Severity
		{
			get { return (String)GetValue(SeverityPropertyMetadata); }
			set { SetValue(SeverityPropertyMetadata, value); }
		}

		public Int32 Priority
		{
			get { return (Int32)GetValue(PriorityPropertyMetadata); }
			set { SetValue(PriorityPropertyMetadata, value); }
		}

		public String Categories
		{
			get { return (String)GetValue(CategoriesPropertyMetadata); }
			set { SetValue(CategoriesPropertyMetadata, value); }
		}

		public String ThreadName
		{
			get { return (String)GetValue(ThreadNamePropertyMetadata); }
			set { SetValue(ThreadNamePropertyMetadata, value); }
		}

		public DateTime TimeStamp
		{
			get { return (DateTime)GetValue(TimeStampPropertyMetadata); }
			set { SetValue(TimeStampPropertyMetadata, value); }
		}

		public String ChannelName
		{
			get { return (String)GetValue(ChannelNamePropertyMetadata); }
			set { SetValue(ChannelNamePropertyMetadata, value); }
		}

		public List<ExtraData> Extras { get; set; }

		/// <summary>
		/// Replaces Extras with a new list on every call. Null values are skipped. A non-string
		/// enumerable value becomes one row per element, with empty Display. Any other value
		/// becomes a key/value row. Example: Data {"a":1,"b":["x","y"],"c":null} gives rows (a, 1),
		/// ("", x) and ("", y).
		/// </summary>
		public void PrepareExtraData()
		{
			this.Extras = new List<ExtraData>();
			if (this.DataModel != null)
			{
				foreach (var item in DataModel)
				{
					if (item.Value == null)
						continue;

					System.Collections.IEnumerable enumerableTest = item.Value as System.Collections.IEnumerable;
					// The string exclusion is needed because a string is itself enumerable;
					// without it each character would become its own row.
					if (enumerableTest != null && !(item.Value is String))
					{
						foreach (var subitem in enumerableTest)
						{
							this.Extras.Add(new ExtraData { Display = "", Detail = subitem.ToString() });
						}
					}
					else
						this.Extras.Add(new ExtraData { Display = item.Key, Detail = item.Value != null ? item.Value.ToString() : "" });
				}
			}
		}
		#endregion

		#region Metadata

		public static EntityProperty LogIdPropertyMetadata;
		public static EntityProperty ActivityIdPropertyMetadata;
		public static EntityProperty EventIdPropertyMetadata;
		public static EntityProperty MessagePropertyMetadata;
		public static EntityProperty DataPropertyMetadata;
		public static EntityProperty SeverityPropertyMetadata;
		public static EntityProperty PriorityPropertyMetadata;
		public static EntityProperty CategoriesPropertyMetadata;
		public static EntityProperty ThreadNamePropertyMetadata;
		public static EntityProperty TimeStampPropertyMetadata;
		public static EntityProperty ChannelNamePropertyMetadata;

		static SynchronizationDiagnosticLogEntry()
		{
			// LogId is the only registration in this class that passes true as the third argument,
			// and it is the property marked as the key.
			LogIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, Guid>("LogId", false, true, false, "", "", null, true, false, false));
			ActivityIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, Guid>("ActivityId", false, false, false, "", "", null, true, false, false));
			EventIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, Int32>("EventId", false, false, false, "", "", null, true, false, false));
			MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, String>("Message", false, false, false, "", "", null, true, false, false));
			DataPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, String>("Data", false, false, false, "", "", null, true, false, false));
			SeverityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, String>("Severity", false, false, false, "", "", null, true, false, false));
			PriorityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, Int32>("Priority", false, false, false, "", "", null, true, false, false));
			CategoriesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, String>("Categories", false, false, false, "", "", null, true, false, false));
			ThreadNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, String>("ThreadName", false, false, false, "", "", null, true, false, false));
			TimeStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, DateTime>("TimeStamp", false, false, false, "", "", null, true, false, false));
			ChannelNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<SynchronizationDiagnosticLogEntry, String>("ChannelName", false, false, false, "", "", null, true, false, false));
		}

		/// <summary>
		/// The base call runs first, then the cache is cleared when the change is reported under
		/// the name "Data". DataModel then rebuilds from the new text on its next read.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			if (propertyName == "Data")
			{
				this._dataModel = null;
			}
		}

		/// <summary>
		/// The body is empty and does not call the base method, so whatever the base OnSerialized
		/// does is not run for this type.
		/// </summary>
		protected override void OnSerialized(SerializationContext context)
		{
		}
		#endregion
	}
}
