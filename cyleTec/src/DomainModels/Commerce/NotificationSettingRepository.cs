/*
 * Repository for NotificationSetting entities keyed by Guid, built on the editable entity base
 * using the entity container it is given.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class NotificationSettingRepository : EditableEntityRepository<NotificationSetting, Guid>, INotificationSettingRepository
    {
        public NotificationSettingRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
			// Sets the resource name the base repository works with.
			this.ResourceName = "NotificationSettings";
        }
    }
}
