using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The Tasks repository (read and saved through the cloud service), as the view models resolve it; TaskRepository implements it.
    /// </summary>
    public interface ITaskRepository : IEditableEntityRepository<Tasks, Guid>
    {
    }
}
