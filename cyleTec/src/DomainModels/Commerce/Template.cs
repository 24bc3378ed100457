/*
 * Defines a stored message template entity. Each column is backed by statically registered
 * metadata and is read or written through the base class's GetValue and SetValue. It declares no
 * foreign keys or navigation properties. The Properties string holds JSON that PropertiesModel
 * parses lazily into a cached typed model, serializes back on assignment, and discards whenever a
 * change to Properties is reported.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class Template : EntityBase
    {
        #region Member Variables

        /// <summary>
        /// Cache of the parsed Properties JSON. Null means not yet parsed or invalidated, and the
        /// getter rebuilds it when next read.
        /// </summary>
        private TemplatePropertiesModel _propertiesModel;

        /// <summary>
        /// Registration of the key column, the only one in this class whose third argument is true.
        /// Each field here is passed to GetValue and SetValue by the matching accessor.
        /// </summary>
        public static EntityProperty TemplateIdPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, Guid>("TemplateId", false, true, false, "", "", null, true, false, false));
        public static EntityProperty HandlePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, string>("Handle", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CategoryPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, string>("Category", false, false, false, "", "", null, true, false, false));
        public static EntityProperty MessagePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, string>("Message", false, false, false, "", "", null, true, false, false));
        public static EntityProperty EditablePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, bool>("Editable", false, false, false, "", "", null, true, false, false));
        public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, string>("Notes", true, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// ModifiedDate is nullable here, so it can be left unset, while CreatedDate is a plain
        /// DateTime and always holds a value.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, DateTime?>("ModifiedDate", true, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        public static EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, string>("Description", true, false, false, "", "", null, true, false, false));
        public static EntityProperty SubjectPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, string>("Subject", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Raw JSON behind PropertiesModel, and the only form of the model that data-contract
        /// serialization sees.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
        new DataEntityProperty<Template, string>("Properties", true, false, false, "", "", null, true, false, false));

        #endregion

        #region Constructors

        /// <summary>
        /// Static field initializers run first, so all metadata above is registered before
        /// EntityRelations.Initialize is called. The runtime runs this once per type.
        /// </summary>
        static Template()
        {
            _Initialize();
        }

        /// <summary>
        /// Internal and separate from the static constructor so assembly code can call it directly.
        /// Each call reaches EntityRelations.Initialize again.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        public Template()
        {
        }

        #endregion

        #region Properties

        [PrimaryKey]
        public Guid TemplateId
        {
            get { return (Guid)GetValue(TemplateIdPropertyMetadata); }
            set { SetValue(TemplateIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Limited to 255 characters. No uniqueness or format is checked in these accessors.
        /// </summary>
        [MaxLength(255)]
        public string Handle
        {
            get { return (string)GetValue(HandlePropertyMetadata); }
            set { SetValue(HandlePropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string Category
        {
            get { return (string)GetValue(CategoryPropertyMetadata); }
            set { SetValue(CategoryPropertyMetadata, value); }
        }

        /// <summary>
        /// No MaxLength, unlike Subject and Description, which are capped at 255, so message bodies
        /// of any length pass through here.
        /// </summary>
        public string Message
        {
            get { return (string)GetValue(MessagePropertyMetadata); }
            set { SetValue(MessagePropertyMetadata, value); }
        }

        /// <summary>
        /// Nothing in this class reads Editable; the other setters do not consult it, so it
        /// restricts nothing here.
        /// </summary>
        public bool Editable
        {
            get { return (bool)GetValue(EditablePropertyMetadata); }
            set { SetValue(EditablePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string Notes
        {
            get { return (string)GetValue(NotesPropertyMetadata); }
            set { SetValue(NotesPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        public DateTime? ModifiedDate
        {
            get { return (DateTime?)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string Description
        {
            get { return (string)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string Subject
        {
            get { return (string)GetValue(SubjectPropertyMetadata); }
            set { SetValue(SubjectPropertyMetadata, value); }
        }

        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        #endregion

        #region Extensions

        /// <summary>
        /// Excluded from data-member serialization because its content is already carried by the
        /// Properties string.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public TemplatePropertiesModel PropertiesModel 
        {
            get
            {
                // Parsing happens only on the first read after construction or after the cache is
                // dropped. Later reads return the same instance, so member edits stay in memory
                // until the model is assigned again.
                if (_propertiesModel == null)
                {
                    string properties = Properties;
                    // Null or empty Properties skips parsing. For example, Properties = null
                    // yields a new default model.
                    if (!string.IsNullOrEmpty(properties))
                    {
                        // Parse errors are swallowed and leave the cache null, so malformed JSON
                        // falls through to a default model rather than an exception.
                        try
                        {
                            _propertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<TemplatePropertiesModel>(properties);
                        }
                        catch
                        {
                        }
                    }
                    // Also covers a parse that returns null, so callers never receive null. The
                    // default is not written back to Properties.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new TemplatePropertiesModel();
                    }
                }
                return _propertiesModel;
            }
            set
            {
                // Reassigning the same instance re-serializes it, so edits to its members are kept.
                if (_propertiesModel != value || value != null)
                {
                    // The condition skips only null-over-null. If the cache is null because
                    // nothing has been parsed yet, assigning null changes nothing and Properties
                    // keeps its JSON. Assigning null over a cached model sets Properties to null.
                    _propertiesModel = value;
                    // Clearing Properties on null makes the next read fall back to a default
                    // model.
                    Properties = _propertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// Dropping the cache on a Properties change makes the next PropertiesModel read parse the
        /// current text instead of returning a stale model.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case "Properties":
                    _propertiesModel = null;
                    break;
            }
            // Called after the reset, so anything the base call triggers that reads
            // PropertiesModel sees the new text.
            base.OnPropertyChanged(propertyName);
        }
        #endregion
    }
}
