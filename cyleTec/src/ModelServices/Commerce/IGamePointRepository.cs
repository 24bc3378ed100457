using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The GamePoint repository (read and saved through the cloud service), as the view models resolve it; GamePointRepository implements it.
    /// </summary>
    public interface IGamePointRepository : IEditableEntityRepository<GamePoint, Guid>
    {
    }
}
