/*
 * Editable store of TaskNotificationModel entries keyed by Guid, with Clear to empty it.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    public interface ITaskNotificationRepository : IEditableEntityRepository<TaskNotificationModel, Guid>
    {
        void Clear();
    }
}
