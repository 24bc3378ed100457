using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The Invoice repository (read and saved through the cloud service), as the view models resolve it; InvoiceRepository implements it.
    /// </summary>
    public interface IInvoiceRepository : IEditableEntityRepository<Invoice, Guid>
    {
    }
}
