using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The Receipt repository (read and saved through the cloud service), as the view models resolve it; ReceiptRepository implements it.
    /// </summary>
    public interface IReceiptRepository : IEditableEntityRepository<Receipt, Int32>
    {
    }
}
