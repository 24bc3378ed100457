using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The WorkShift repository (read and saved through the cloud service), as the view models resolve it; WorkShiftRepository implements it.
    /// </summary>
    public interface IWorkShiftRepository : IEditableEntityRepository<WorkShift, Guid>
    {
    }
}
