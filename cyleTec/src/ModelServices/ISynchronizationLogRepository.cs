/*
 * Editable store of SynchronizationDiagnosticLogEntry records keyed by Guid, with Clear to empty
 * it.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    public interface ISynchronizationLogRepository : IEditableEntityRepository<SynchronizationDiagnosticLogEntry, Guid>
    {
        void Clear();
    }
}
