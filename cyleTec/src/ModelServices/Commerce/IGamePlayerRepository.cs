using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The GamePlayer repository (read and saved through the cloud service), as the view models resolve it; GamePlayerRepository implements it.
    /// </summary>
    public interface IGamePlayerRepository : IEditableEntityRepository<GamePlayer, Guid>
    {
    }
}
