/*
 * Declares an editable local repository of AckData keyed by Guid, with an added Clear.
 */
using Intersoft.AppFramework.ModelServices;
using cyleTec.Models;
using System;

namespace cyleTec.ModelServices
{
    public interface IAckLogRepository : IEditableEntityRepository<AckData, Guid>, ILocalEntityRepository
    {
        void Clear();
    }
}
