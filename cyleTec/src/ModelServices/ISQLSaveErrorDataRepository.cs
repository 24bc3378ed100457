using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    /// <summary>
    /// The SQLSaveErrorData repository (kept in the device's local store), as the view models resolve it; SQLSaveErrorDataRepository implements it.
    /// </summary>
    public interface ISQLSaveErrorDataRepository : ILocalEntityRepository, IEditableEntityRepository<SQLSaveErrorData, Guid>
    {
    }
}
