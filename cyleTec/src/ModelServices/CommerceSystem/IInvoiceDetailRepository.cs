using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The InvoiceDetail repository (read and saved through the cloud service), as the view models resolve it; InvoiceDetailRepository implements it.
    /// </summary>
    public interface IInvoiceDetailRepository : IEditableEntityRepository<InvoiceDetail, Guid>
    {
    }
}
