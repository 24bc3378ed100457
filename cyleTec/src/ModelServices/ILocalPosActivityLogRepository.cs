/*
 * Editable local store of PosActivityLog entries keyed by Guid, with Clear to empty it.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    public interface ILocalPosActivityLogRepository : IEditableEntityRepository<PosActivityLog, Guid>
    {
        void Clear();
    }
}
