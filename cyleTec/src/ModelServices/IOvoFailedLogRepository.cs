/*
 * Editable store of OvoFailedPaymentModel records keyed by Guid, with Clear to empty it.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    public interface IOvoFailedLogRepository : IEditableEntityRepository<OvoFailedPaymentModel, Guid>
    {
        void Clear();
    }
}
