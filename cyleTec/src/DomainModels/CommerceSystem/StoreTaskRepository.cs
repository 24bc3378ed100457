/*
 * Two repositories with the same shape: one for StoreTask and one for Tasks, both keyed by Guid.
 * Each passes the entity container to EditableEntityRepository and sets its own resource name.
 */
#region

using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;

#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    public class StoreTaskRepository : EditableEntityRepository<StoreTask, Guid>, IStoreTaskRepository
    {
        public StoreTaskRepository (IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "StoreTasks";
        }
    }

    public class TaskRepository : EditableEntityRepository<Tasks, Guid>, ITaskRepository
    {
        public TaskRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "Tasks";
        }
    }
}
