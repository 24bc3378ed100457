using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Outlet repository (kept in the device's local store), as the view models resolve it; OutletRepository implements it.
    /// </summary>
    public interface IOutletRepository : ILocalEntityRepository, IEditableEntityRepository<Outlet, Guid>
    {
    }
}
