/*
 * Defines a persisted log record whose text fields are strings with no length cap, and whose
 * numeric, identifier and time fields are non-nullable except for one optional related activity
 * key. Values live in the EntityBase store, reached through GetValue and SetValue with public
 * static EntityProperty descriptors. All descriptors are registered before the static constructor
 * calls EntityRelations.Initialize.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class SystemLog : EntityBase
    {
        /// <summary>
        /// Key descriptor, registered with false, true as its first two flags, like the keys of the
        /// other entities.
        /// </summary>
        public static EntityProperty LogIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SystemLog, Guid>("LogId", 
                false, true, false, "", "", null, true, false, false));



        [PrimaryKey]
        public Guid LogId
        {
            get { return (Guid) GetValue(LogIdPropertyMetadata); }
            set { SetValue(LogIdPropertyMetadata, value); }
        }


        public static EntityProperty MessagePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SystemLog, string>("Message",
                true, false, false, "", "", null, true, false, false));



        /// <summary>
        /// No string in this class carries a MaxLength attribute, unlike the capped strings in
        /// StoreTask and StoreVoucher.
        /// </summary>
        public string Message
        {
            get { return (string) GetValue(MessagePropertyMetadata); }
            set { SetValue(MessagePropertyMetadata, value); }
        }


        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SystemLog, string>("Properties",
                true, false, false, "", "", null, true, false, false));



        public string Properties
        {
            get { return (string) GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }


        public static EntityProperty CategoriesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SystemLog, string>("Categories",
                true, false, false, "", "", null, true, false, false));



        public string Categories
        {
            get { return (string) GetValue(CategoriesPropertyMetadata); }
            set { SetValue(CategoriesPropertyMetadata, value); }
        }


        public static EntityProperty SeverityPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SystemLog, string>("Severity",
                true, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Held as text rather than a numeric level, so comparisons are by string, and a difference
        /// in case or spelling makes two severities unequal.
        /// </summary>
        public string Severity
        {
            get { return (string) GetValue(SeverityPropertyMetadata); }
            set { SetValue(SeverityPropertyMetadata, value); }
        }


        public static EntityProperty EventIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SystemLog, int>("EventId",
                false, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Non-nullable int unboxed directly; the getter needs a stored int and cannot report a
        /// missing value.
        /// </summary>
        public int EventId
        {
            get { return (int) GetValue(EventIdPropertyMetadata); }
            set { SetValue(EventIdPropertyMetadata, value); }
        }


        public static EntityProperty PriorityPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SystemLog, int>("Priority",
                false, false, false, "", "", null, true, false, false));



        public int Priority
        {
            get { return (int) GetValue(PriorityPropertyMetadata); }
            set { SetValue(PriorityPropertyMetadata, value); }
        }


        public static EntityProperty ActivityIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SystemLog, Guid>("ActivityId",
                false, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Required Guid, paired with the nullable RelatedActivityId below; only the related one
        /// may be null.
        /// </summary>
        public Guid ActivityId
        {
            get { return (Guid) GetValue(ActivityIdPropertyMetadata); }
            set { SetValue(ActivityIdPropertyMetadata, value); }
        }


        public static EntityProperty RelatedActivityIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SystemLog, Guid?>("RelatedActivityId",
                true, false, false, "", "", null, true, false, false));



        public Guid? RelatedActivityId
        {
            get { return (Guid?) GetValue(RelatedActivityIdPropertyMetadata); }
            set { SetValue(RelatedActivityIdPropertyMetadata, value); }
        }


        public static EntityProperty TimeStampPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<SystemLog, DateTime>("TimeStamp",
                false, false, false, "", "", null, true, false, false));



        /// <summary>
        /// A DateTime, unlike StoreTask's byte[] Timestamp, and the two names differ in letter
        /// case.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return (DateTime) GetValue(TimeStampPropertyMetadata); }
            set { SetValue(TimeStampPropertyMetadata, value); }
        }

        /// <summary>
        /// The descriptor initializers above run before this body, so EntityRelations.Initialize
        /// follows all registrations.
        /// </summary>
        static SystemLog()
        {
            _Initialize();
        }

        /// <summary>
        /// A direct first call from elsewhere runs the static constructor first, which reaches
        /// EntityRelations.Initialize as well.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }    
    }
}
