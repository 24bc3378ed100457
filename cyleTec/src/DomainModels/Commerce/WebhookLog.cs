/*
 * Maps one row of the Commerce.WebhookLogs table to an entity whose properties have no backing
 * fields: every getter and setter goes through the inherited GetValue and SetValue, keyed by a
 * static metadata handle. The static constructor registers one handle per column plus one for the
 * Webhook navigation, then calls _Initialize. WebhookId holds the foreign key value, while Webhook
 * holds the related object that the ForeignKey attribute ties to it. HttpStatus, Error and
 * Properties carry the row's data, and the remaining columns are bookkeeping fields.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;

namespace cyleTec.DomainModels.Commerce
{
    [DataTable("WebhookLogs", Schema = "Commerce")]
    public class WebhookLog : EntityBase
    {
        /// <summary>
        /// These handles are assigned only in the static constructor below, which the runtime runs
        /// before the first instance is created or any of these fields is read, so property access
        /// never sees them unset.
        /// </summary>
        public static EntityProperty WebhookLogIdPropertyMetadata;
        public static EntityProperty WebhookIdPropertyMetadata;
        public static EntityProperty HttpStatusPropertyMetadata;
        public static EntityProperty ErrorPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty WebhookPropertyMetadata;

		static WebhookLog()
		{
            // The third argument is true only here among this class's registrations, in line with
            // the PrimaryKey attribute on WebhookLogId.
            WebhookLogIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WebhookLog, Guid>("WebhookLogId", false, true, false, String.Empty, String.Empty, null, true, false, false));
            // The fifth argument names the Webhook navigation registered last, pairing this Guid
            // column with it; the ForeignKey attribute on WebhookId repeats that name.
            WebhookIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WebhookLog, Guid>("WebhookId", false, false, false, "Webhook", String.Empty, null, true, false, false));
            HttpStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WebhookLog, short>("HttpStatus", false, false, false, String.Empty, String.Empty, null, true, false, false));
            ErrorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WebhookLog, String>("Error", true, false, false, String.Empty, String.Empty, null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WebhookLog, String>("Properties", true, false, false, String.Empty, String.Empty, null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WebhookLog, String>("CreatedBy", false, false, false, String.Empty, String.Empty, null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WebhookLog, DateTime>("CreatedDate", false, false, false, String.Empty, String.Empty, null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WebhookLog, Boolean>("IsDeleted", false, false, false, String.Empty, String.Empty, null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<WebhookLog, Byte[]>("Timestamp", false, false, false, String.Empty, String.Empty, null, true, false, false));
            // This is a navigation rather than a data property, and it is registered after the
            // WebhookId column that refers to it by name.
            WebhookPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<WebhookLog, Webhook>("Webhook", false, String.Empty, QueryDirection.Input));

            // Runs only after all ten registrations, so EntityRelations.Initialize is reached with
            // every handle of this class already assigned.
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        /// <summary>
        /// The value sits in the base entity's store, not in a field, and the getter's cast unboxes
        /// it; if GetValue ever returned null for this key, the getter would throw instead of
        /// yielding Guid.Empty.
        /// </summary>
        [PrimaryKey]
        public Guid WebhookLogId
        {
            get
            {
                return (Guid)GetValue(WebhookLogIdPropertyMetadata);
            }
            set
            {
                SetValue(WebhookLogIdPropertyMetadata, value);
            }
        }
        [ForeignKey(typeof(Webhook), "WebhookId", "Webhook", Name = "FK_WebhookLogs_Webhooks")]
        public Guid WebhookId
        {
            get
            {
                return (Guid)GetValue(WebhookIdPropertyMetadata);
            }
            set
            {
                SetValue(WebhookIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// The unboxing cast needs a boxed short exactly: a status such as 503 fits in the range
        /// -32768 to 32767, but a boxed int of the same value would make the cast throw
        /// InvalidCastException.
        /// </summary>
        public short HttpStatus
        {
            get
            {
                return (short)GetValue(HttpStatusPropertyMetadata);
            }
            set
            {
                SetValue(HttpStatusPropertyMetadata, value);
            }
        }
        public String Error
        {
            get
            {
                return (String)GetValue(ErrorPropertyMetadata);
            }
            set
            {
                SetValue(ErrorPropertyMetadata, value);
            }
        }
        public String Properties
        {
            get
            {
                return (String)GetValue(PropertiesPropertyMetadata);
            }
            set
            {
                SetValue(PropertiesPropertyMetadata, value);
            }
        }
        [MaxLength(255)]
        public String CreatedBy
        {
            get
            {
                return (String)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        public DateTime CreatedDate
        {
            get
            {
                return (DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        public Boolean IsDeleted
        {
            get
            {
                return (Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        [MaxLength(8)]
        public Byte[] Timestamp
        {
            get
            {
                return (Byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Both this setter and WebhookId's call SetValue on their own handle; nothing in this
        /// class copies one into the other. A null from GetValue comes back as null, since a
        /// reference cast of null succeeds.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Normal)]
        public Webhook Webhook
        {
            get
            {
                return (Webhook)GetValue(WebhookPropertyMetadata);
            }
            set
            {
                SetValue(WebhookPropertyMetadata, value);
            }
        }
	}
}
