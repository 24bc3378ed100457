using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The TaxRate repository (read and saved through the cloud service), as the view models resolve it; TaxRateRepository implements it.
    /// </summary>
    public interface ITaxRateRepository : IEditableEntityRepository<TaxRate, Int32>
    {
    }
}
