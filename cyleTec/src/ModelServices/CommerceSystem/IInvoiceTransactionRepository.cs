using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The InvoiceTransaction repository (read and saved through the cloud service), as the view models resolve it; InvoiceTransactionRepository implements it.
    /// </summary>
    public interface IInvoiceTransactionRepository : IEditableEntityRepository<InvoiceTransaction, Guid>
    {
    }
}
