using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The RefundMapping repository (read and saved through the cloud service), as the view models resolve it; RefundMappingRepository implements it.
    /// </summary>
    public interface IRefundMappingRepository : IEditableEntityRepository<RefundMapping>
    {
    }
}
