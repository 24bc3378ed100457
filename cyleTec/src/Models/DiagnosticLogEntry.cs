/*
 * Stores one diagnostic log record as a data entity keyed by LogId, with activity id, event id,
 * message, severity, priority, categories, thread name, timestamp, and a Data string that holds
 * JSON. DataModel parses Data on its first read and caches the resulting dictionary.
 * OnPropertyChanged clears that cache when Data changes, so the next read parses again.
 * PrepareExtraData flattens the parsed dictionary into the Extras list of display rows. Extras is
 * not rebuilt on its own, so PrepareExtraData must be called again after Data changes. DataModel
 * and Extras are plain members and are not registered as entity properties.
 */
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix;
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.Models
{
	public class DiagnosticLogEntry : EntityBase
	{
		public static new readonly EntityProperty LogIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiagnosticLogEntry, System.Guid>("LogId", false, true, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty ActivityIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiagnosticLogEntry, System.Guid>("ActivityId", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty EventIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiagnosticLogEntry, System.Int32>("EventId", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiagnosticLogEntry, System.String>("Message", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty DataPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiagnosticLogEntry, System.String>("Data", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty SeverityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiagnosticLogEntry, System.String>("Severity", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty PriorityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiagnosticLogEntry, System.Int32>("Priority", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty CategoriesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiagnosticLogEntry, System.String>("Categories", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty ThreadNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiagnosticLogEntry, System.String>("ThreadName", false, false, false, "", "", null, true, false, false));
		
		public static new readonly EntityProperty TimeStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiagnosticLogEntry, System.DateTime>("TimeStamp", false, false, false, "", "", null, true, false, false));

        public DiagnosticLogEntry() { }

		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
		
		public System.Guid LogId
		{
			
			get { return (System.Guid)GetValue(LogIdPropertyMetadata); }
			set { SetValue(LogIdPropertyMetadata, value); }
		}
		
		public System.Guid ActivityId
		{
			
			get { return (System.Guid)GetValue(ActivityIdPropertyMetadata); }
			set { SetValue(ActivityIdPropertyMetadata, value); }
		}
		
		public System.Int32 EventId
		{
			
			get { return (System.Int32)GetValue(EventIdPropertyMetadata); }
			set { SetValue(EventIdPropertyMetadata, value); }
		}
		
		public System.String Message
		{
			
			get { return (System.String)GetValue(MessagePropertyMetadata); }
			set { SetValue(MessagePropertyMetadata, value); }
		}
		
		public System.String Data
		{
			
			get { return (System.String)GetValue(DataPropertyMetadata); }
			set { SetValue(DataPropertyMetadata, value); }
		}

        /// <summary>
        /// Cache for DataModel. Null means one of three things: not parsed yet, Data is empty, or
        /// the parse failed.
        /// </summary>
        IDictionary<string, object> _dataModel;
        public IDictionary<string, object> DataModel
        {
            get 
            {
                // Parsing happens only when nothing is cached and Data has text; a null or empty
                // Data returns null. A failed parse leaves the cache null, so every later read
                // tries again.
                if (_dataModel == null && !string.IsNullOrEmpty(this.Data))
                {
                    try
                    {
                        // The as cast gives null when the JSON root is not an object, for example
                        // an array such as [1,2]. That null is cached like a failure, so the text
                        // is parsed again on each read.
                        _dataModel = Intersoft.Fensalix.SimpleJson.DeserializeObject(this.Data) as IDictionary<string, object>;
                    }
                    catch (Exception)
                    {
                       
                    }
                }
                return _dataModel; 
            }
        }
		
		public System.String Severity
		{
			
			get { return (System.String)GetValue(SeverityPropertyMetadata); }
			set { SetValue(SeverityPropertyMetadata, value); }
		}
		
		public System.Int32 Priority
		{
			
			get { return (System.Int32)GetValue(PriorityPropertyMetadata); }
			set { SetValue(PriorityPropertyMetadata, value); }
		}
		
		public System.String Categories
		{
			
			get { return (System.String)GetValue(CategoriesPropertyMetadata); }
			set { SetValue(CategoriesPropertyMetadata, value); }
		}
		
		public System.String ThreadName
		{
			
			get { return (System.String)GetValue(ThreadNamePropertyMetadata); }
			set { SetValue(ThreadNamePropertyMetadata, value); }
		}
		
		public System.DateTime TimeStamp
		{
			
			get { return (System.DateTime)GetValue(TimeStampPropertyMetadata); }
			set { SetValue(TimeStampPropertyMetadata, value); }
		}

        public List<ExtraData> Extras { get; set; }
        /// <summary>
        /// Each call replaces Extras with a new list and drops the earlier rows. When there is no
        /// parsed DataModel, Extras is left as an empty list, not null.
        /// </summary>
        public void PrepareExtraData()
        {
            Extras = new List<ExtraData>();
            if (this.DataModel != null)
            {
                foreach (var item in this.DataModel)
                {
                    // Entries whose value is null are skipped, so no row appears for them.
                    if (item.Value != null)
                    {
                        var enumerable = item.Value as System.Collections.IEnumerable;
                        // The string check is needed because string is itself IEnumerable. Without
                        // it, "abc" would split into three single-character rows. Any other
                        // enumerable value, such as a nested dictionary, takes the per-element
                        // path.
                        if (enumerable != null && !(item.Value is string))
                        {
                            foreach (var element in enumerable)
                            {
                                // Each element of a collection becomes its own row with an empty
                                // Display, so the key name is lost. For example, "tags": ["a","b"]
                                // gives two rows with Detail "a" and "b". A null element gives
                                // a row with an empty Detail.
                                Extras.Add(new ExtraData { Display = "", Detail = element != null ? element.ToString() : "" });
                            }
                        }
                        else
                        {
                            // A scalar value keeps its key as Display. For example, "count": 3
                            // gives Display "count" and Detail "3".
                            Extras.Add(new ExtraData { Display = item.Key, Detail = item.Value != null ? item.Value.ToString() : "" });
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// The base runs first so normal notification happens. The parsed cache is then dropped
        /// only when the changed name is exactly "Data". Extras is left as it was.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Data")
            {
                _dataModel = null;
            }
        }

        /// <summary>
        /// The override is empty and does not call base.OnSerialized, so the base step is not run
        /// for this type.
        /// </summary>
        protected override void OnSerialized(SerializationContext context)
        {
        }
	}
}
