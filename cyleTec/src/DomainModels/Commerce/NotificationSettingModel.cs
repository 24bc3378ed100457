/*
 * Groups a list of notification entries. Each entry gives a subject, category, type, method, a
 * trigger with an integer value, a channel, template text, an active flag and an outlet.
 */
using Intersoft.Fensalix.Data.EntityModel;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class NotificationSettingModel : EntityBase
    {
        public List<NotificationSettings> NotificationSettings { get; set; }
    }
    public class NotificationSettings : EntityBase
    {
        public string Subject { get; set; }
        public string Category { get; set; }
        public string Type { get; set; }
        public string Method { get; set; }
        public string Trigger { get; set; }
        public int TriggerValue { get; set; }
        public string Channel { get; set; }
        public string Template { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// OutletId is not nullable, so an unset value reads as Guid.Empty.
        /// </summary>
        public Guid OutletId { get; set; }
    }
}
