/*
 * Stores a task notification keyed by TaskId: text fields for status, type, payload data,
 * destination, description, message and properties, a Retryable flag, and created and modified
 * times. Each stored value goes through GetValue and SetValue with an EntityProperty registered in
 * the static constructor. Three read-only properties derive display values: Date and Time format
 * ModifiedDate, and ImageUrl maps DestinationType to an icon file name. The derived properties
 * have no metadata, so they are computed on every read and never stored.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.Models
{
    public class TaskNotificationModel : EntityBase
    {
        #region Public Properties

        /// <summary>
        /// TaskId carries the key attribute and is the only registration in this class that passes
        /// true as the third argument.
        /// </summary>
        [PrimaryKey]
        public Guid TaskId
        {
            get { return (Guid)GetValue(TaskIdPropertyMetadata); }
            set { SetValue(TaskIdPropertyMetadata, value); }
        }

        public String Status
        {
            get { return (String)GetValue(StatusPropertyMetadata); }
            set { SetValue(StatusPropertyMetadata, value); }
        }

        public String Type
        {
            get { return (String)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        /// <summary>
        /// Data and Properties are stored as raw strings. Nothing in this class parses them.
        /// </summary>
        public String Data
        {
            get { return (String)GetValue(DataPropertyMetadata); }
            set { SetValue(DataPropertyMetadata, value); }
        }

        public String Destination
        {
            get { return (String)GetValue(DestinationPropertyMetadata); }
            set { SetValue(DestinationPropertyMetadata, value); }
        }

        public String DestinationType
        {
            get { return (String)GetValue(DestinationTypePropertyMetadata); }
            set { SetValue(DestinationTypePropertyMetadata, value); }
        }

        public String Description
        {
            get { return (String)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }

        /// <summary>
        /// Retryable is registered as Boolean, and its getter unboxes with a Boolean cast.
        /// </summary>
        public Boolean Retryable
        {
            get { return (Boolean)GetValue(RetryablePropertyMetadata); }
            set { SetValue(RetryablePropertyMetadata, value); }
        }

        public String Message
        {
            get { return (String)GetValue(MessagePropertyMetadata); }
            set { SetValue(MessagePropertyMetadata, value); }
        }

        public String Properties
        {
            get { return (String)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// CreatedDate and ModifiedDate are stored as DateTime. Only ModifiedDate feeds the display
        /// properties below.
        /// </summary>
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }
        #endregion


        /// <summary>
        /// Day and month are padded to two digits and the year to four. Day 7 of month 2 gives
        /// "07/02" followed by the year. In .NET custom formats the "/" is replaced by the current
        /// culture's date separator.
        /// </summary>
        public string Date
        {
            get { return ModifiedDate.ToString("dd/MM/yyyy"); }
        }

        /// <summary>
        /// "hh" is the 12-hour clock and "tt" the AM/PM designator, so 14:05 prints as 02:05
        /// followed by the culture's PM designator. A culture with no designator leaves that part
        /// empty.
        /// </summary>
        public string Time
        {
            get { return ModifiedDate.ToString("hh:mm tt"); }
        }

        /// <summary>
        /// The comparisons are exact and case-sensitive. "pos", null and any unmatched value, such
        /// as "KD" in upper case, all give the point-of-order icon.
        /// </summary>
        public string ImageUrl
        {
            get
            {
                if (DestinationType == "pos")
                    return "point_of_order_icon.png";
                else if (DestinationType == "kd")
                    return "kitchen_display_icon.png";
                else if (DestinationType == "cloud")
                    return "cloud.png";
                else
                    return "point_of_order_icon.png";
            }
        }

        #region Metadata

        /// <summary>
        /// These fields are public, static and assigned once in the static constructor. The
        /// accessors of every instance look up their values through them.
        /// </summary>
        public static EntityProperty TaskIdPropertyMetadata;
        public static EntityProperty StatusPropertyMetadata;
        public static EntityProperty TypePropertyMetadata;
        public static EntityProperty DataPropertyMetadata;
        public static EntityProperty DestinationPropertyMetadata;
        public static EntityProperty DestinationTypePropertyMetadata;
        public static EntityProperty DescriptionPropertyMetadata;
        public static EntityProperty RetryablePropertyMetadata;
        public static EntityProperty MessagePropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;

        /// <summary>
        /// Each name string equals its property's name, and the generic type argument equals that
        /// property's type. Keep them in step when renaming or retyping a property.
        /// </summary>
        static TaskNotificationModel()
        {
            TaskIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, Guid>("TaskId", false, true, false, "", "", null, true, false, false));
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, String>("Status", false, false, false, "", "", null, true, false, false));
            TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, String>("Type", false, false, false, "", "", null, true, false, false));
            DataPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, String>("Data", false, false, false, "", "", null, true, false, false));
            DestinationPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, String>("Destination", false, false, false, "", "", null, true, false, false));
            DestinationTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, String>("DestinationType", false, false, false, "", "", null, true, false, false));
            DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, String>("Description", false, false, false, "", "", null, true, false, false));
            RetryablePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, Boolean>("Retryable", false, false, false, "", "", null, true, false, false));
            MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, String>("Message", false, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, String>("Properties", false, false, false, "", "", null, true, false, false));
            // ModifiedDate, registered next, is what the Date and Time display properties format.
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TaskNotificationModel, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        }

        #endregion
    }
}
