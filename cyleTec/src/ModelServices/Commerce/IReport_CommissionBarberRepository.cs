using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The Report_CommissionBarber repository (read and saved through the cloud service), as the view models resolve it; Report_CommissionBarberRepository implements it.
    /// </summary>
    public interface IReport_CommissionBarberRepository : IEditableEntityRepository<Report_CommissionBarber>
    {
    }
}
