using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The ReceiptDetail repository (read and saved through the cloud service), as the view models resolve it; ReceiptDetailRepository implements it.
    /// </summary>
    public interface IReceiptDetailRepository : IEditableEntityRepository<ReceiptDetail, Int32>
    {
    }
}
