using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Supplier repository (read and saved through the cloud service), as the view models resolve it; SupplierRepository implements it.
    /// </summary>
    public interface ISupplierRepository : IEditableEntityRepository<Supplier, Guid>
    {
    }
}
