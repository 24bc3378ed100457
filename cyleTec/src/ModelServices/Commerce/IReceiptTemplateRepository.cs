using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The ReceiptTemplate repository (kept in the device's local store), as the view models resolve it; ReceiptTemplateRepository implements it.
    /// </summary>
    public interface IReceiptTemplateRepository : ILocalEntityRepository, IEditableEntityRepository<ReceiptTemplate, Guid>
    {
    }
}
