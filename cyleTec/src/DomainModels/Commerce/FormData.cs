using System;
using System.Runtime.Serialization;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Represents a FormData.
    /// </summary>
    public class FormData : EntityBase
    {
        /// <summary>
        /// Cache of the parsed FormData1 JSON; null means not parsed yet.
        /// </summary>
        private FormDataModel _formDataModel;

        /// <summary>
        /// Relations are initialized once per type, before any FormData instance is used.
        /// </summary>
        static FormData()
        {
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        #region Properties

        #region FormDataId Property (Guid)

        /// <summary>
        /// Metadata about the FormDataId property.
        /// </summary>
        public static readonly EntityProperty FormDataIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, Guid>("FormDataId", false, true, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the FormDataId value.
		/// </summary>
		[PrimaryKey]
		public Guid FormDataId
		{
			get { return (Guid)this.GetValue(FormDataIdPropertyMetadata); }
			set { this.SetValue(FormDataIdPropertyMetadata, value); }
		}

		#endregion

        #region Type Property (String)

        /// <summary>
        /// Metadata about the Type property.
        /// </summary>
        public static readonly EntityProperty TypePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, string>("Type", true, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the Type value.
		/// </summary>
		[MaxLength(50)]
		public string Type
		{
			get { return (string)this.GetValue(TypePropertyMetadata); }
			set { this.SetValue(TypePropertyMetadata, value); }
		}

		#endregion

        #region ExternalUserId Property (String)

        /// <summary>
        /// Metadata about the ExternalUserId property.
        /// </summary>
        public static readonly EntityProperty ExternalUserIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, string>("ExternalUserId", false, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the ExternalUserId value.
		/// </summary>
		[MaxLength(50)]
		public string ExternalUserId
		{
			get { return (string)this.GetValue(ExternalUserIdPropertyMetadata); }
			set { this.SetValue(ExternalUserIdPropertyMetadata, value); }
		}

		#endregion

        #region AutoId Property (long)

        /// <summary>
        /// Metadata about the AutoId property.
        /// </summary>
        public static readonly EntityProperty AutoIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, long>("AutoId", false, false, true, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the AutoId value.
		/// </summary>
		[AutoIncrement]
		public long AutoId
		{
			get { return (long)this.GetValue(AutoIdPropertyMetadata); }
			set { this.SetValue(AutoIdPropertyMetadata, value); }
		}

		#endregion

        #region FormData1 Property (String)

        /// <summary>
        /// Metadata about the FormData1 property.
        /// </summary>
        public static readonly EntityProperty FormData1PropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, string>("FormData1", false, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the FormData1 value.
		/// </summary>
		public string FormData1
		{
			get { return (string)this.GetValue(FormData1PropertyMetadata); }
			set { this.SetValue(FormData1PropertyMetadata, value); }
		}

		#endregion

        #region Properties Property (String)

        /// <summary>
        /// Metadata about the Properties property.
        /// </summary>
        public static readonly EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, string>("Properties", true, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the Properties value.
		/// </summary>
		public string Properties
		{
			get { return (string)this.GetValue(PropertiesPropertyMetadata); }
			set { this.SetValue(PropertiesPropertyMetadata, value); }
		}

		#endregion

        #region CreatedBy Property (String)

        /// <summary>
        /// Metadata about the CreatedBy property.
        /// </summary>
        public static readonly EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, string>("CreatedBy", false, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the CreatedBy value.
		/// </summary>
		[MaxLength(255)]
		public string CreatedBy
		{
			get { return (string)this.GetValue(CreatedByPropertyMetadata); }
			set { this.SetValue(CreatedByPropertyMetadata, value); }
		}

		#endregion

        #region CreatedDate Property (DateTime)

        /// <summary>
        /// Metadata about the CreatedDate property.
        /// </summary>
        public static readonly EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the CreatedDate value.
		/// </summary>
		public DateTime CreatedDate
		{
			get { return (DateTime)this.GetValue(CreatedDatePropertyMetadata); }
			set { this.SetValue(CreatedDatePropertyMetadata, value); }
		}

		#endregion

        #region ModifiedBy Property (String)

        /// <summary>
        /// Metadata about the ModifiedBy property.
        /// </summary>
        public static readonly EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, string>("ModifiedBy", false, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the ModifiedBy value.
		/// </summary>
		[MaxLength(255)]
		public string ModifiedBy
		{
			get { return (string)this.GetValue(ModifiedByPropertyMetadata); }
			set { this.SetValue(ModifiedByPropertyMetadata, value); }
		}

		#endregion

        #region ModifiedDate Property (DateTime)

        /// <summary>
        /// Metadata about the ModifiedDate property.
        /// </summary>
        public static readonly EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the ModifiedDate value.
		/// </summary>
		public DateTime ModifiedDate
		{
			get { return (DateTime)this.GetValue(ModifiedDatePropertyMetadata); }
			set { this.SetValue(ModifiedDatePropertyMetadata, value); }
		}

		#endregion

        #region SyncTime Property (DateTime?)

        /// <summary>
        /// Metadata about the SyncTime property.
        /// </summary>
        public static readonly EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the SyncTime value.
		/// </summary>
		public DateTime? SyncTime
		{
			get { return (DateTime?)this.GetValue(SyncTimePropertyMetadata); }
			set { this.SetValue(SyncTimePropertyMetadata, value); }
		}

		#endregion

        #region IsDeleted Property (bool)

        /// <summary>
        /// Metadata about the IsDeleted property.
        /// </summary>
        public static readonly EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, bool>("IsDeleted", false, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the IsDeleted value.
		/// </summary>
		public bool IsDeleted
		{
			get { return (bool)this.GetValue(IsDeletedPropertyMetadata); }
			set { this.SetValue(IsDeletedPropertyMetadata, value); }
		}

		#endregion

        #region Timestamp Property (Byte[])

        /// <summary>
        /// Metadata about the Timestamp property.
        /// </summary>
        public static readonly EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<FormData, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false)
        );

		/// <summary>
		/// Gets or sets the Timestamp value.
		/// </summary>
		[MaxLength(8)]
		public byte[] Timestamp
		{
			get { return (byte[])this.GetValue(TimestampPropertyMetadata); }
			set { this.SetValue(TimestampPropertyMetadata, value); }
		}

		#endregion

        /// <summary>
        /// Kept out of data contract serialization because the same content is already persisted as
        /// JSON in FormData1.
        /// </summary>
        [IgnoreDataMember]
		public FormDataModel FormDataModel
		{
            // Parsed lazily from FormData1 on first read and cached until FormData1 changes.
            get
            {
                if(_formDataModel == null)
                {
                    var val = this.FormData1;
                    if (!string.IsNullOrEmpty(val))
                    {
                        // Malformed JSON is swallowed so a bad stored record still yields a
                        // usable, empty model.
                        try
                        {
                            _formDataModel = SimpleJson.DeserializeObject<FormDataModel>(val);
                        }
                        catch (Exception) { }
                    }
                    // Never returns null: an empty or unparseable FormData1 produces a fresh
                    // FormDataModel.
                    if (_formDataModel == null)
                        _formDataModel = new FormDataModel();
                }
                return _formDataModel;
            }
			// Assigning serializes the model straight into FormData1; assigning null clears
			// FormData1 to null.
			set
            {
                // Reference comparison only, so mutating the cached model in place does not
                // rewrite FormData1; reassign the model to persist changes.
                if (_formDataModel != value)
                {
                    _formDataModel = value;
                    FormData1 = _formDataModel != null ? SimpleJson.SerializeObject(_formDataModel) : null;
                }
            }
		}

        /// <summary>
        /// Any change to FormData1 drops the cached model so the next read re-parses it; this also
        /// runs when the setter writes FormData1 itself.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == "FormData1")
                _formDataModel = null;
            base.OnPropertyChanged(propertyName);
        }

    #endregion Properties
}

}
