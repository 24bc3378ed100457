using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The CollectionProductPosition repository (kept in the device's local store), as the view models resolve it; CollectionProductPositionRepository implements it.
    /// </summary>
    public interface ICollectionProductPositionRepository : ILocalEntityRepository, IEditableEntityRepository<CollectionProductPosition>
    {
    }
}
