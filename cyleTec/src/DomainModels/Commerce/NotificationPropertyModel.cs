/*
 * Holds notification data: the actions a notification offers, its source entity and category, and
 * a free-form settings dictionary.
 */
using Intersoft.AppFramework.Models;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    #region POO Notification Property Model
   public class NotificationPropertyModel : ModelBase
    {
        public List<NotificationAction> Actions { get; set; }

        public NotificationPropertyModel()
        {
            // Starts Actions as an empty list, so callers can add to it right after construction
            // without a null check.
            this.Actions = new List<NotificationAction>();
        }

        public class NotificationAction
        {
            public string Name { get; set; }
            public string Text { get; set; }
            public string Url { get; set; }
        }
    }

    public class NotificationSourcePropertyModel : ModelBase
    {
        /// <summary>
        /// Typed as a sequence of objects, so it can hold several identifiers of any type.
        /// </summary>
        public IEnumerable<object> EntityId { get; set; } 
        public string EntityType { get; set; }
        public string Category { get; set; }
    }

   public class NotificationSettingPropertiesModel : ModelBase
   {
       public Dictionary<string, object> Setting { get; set; }
   }

    #endregion
}
