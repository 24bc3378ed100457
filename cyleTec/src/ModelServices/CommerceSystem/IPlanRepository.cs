using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The Plan repository (read and saved through the cloud service), as the view models resolve it; PlanRepository implements it.
    /// </summary>
    public interface IPlanRepository : IEditableEntityRepository<Plan, Int32>
    {
    }
}
