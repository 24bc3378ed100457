/*
 * Declares an editable local repository of DiagnosticLogEntry keyed by Guid, with an added Clear.
 */
using Intersoft.AppFramework.ModelServices;
using cyleTec.Models;
using System;

namespace cyleTec.ModelServices
{
    public interface IApplicationLogRepository : IEditableEntityRepository<DiagnosticLogEntry, Guid>, ILocalEntityRepository
    {
        void Clear();
    }
}
