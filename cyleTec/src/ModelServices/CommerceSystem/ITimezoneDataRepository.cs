using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The TimezoneData repository (read and saved through the cloud service), as the view models resolve it; TimezoneDataRepository implements it.
    /// </summary>
    public interface ITimezoneDataRepository : IEditableEntityRepository<TimezoneData, Double>
    {
    }
}
