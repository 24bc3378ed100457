using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The City repository (read and saved through the cloud service), as the view models resolve it; CityRepository implements it.
    /// </summary>
    public interface ICityRepository : IEditableEntityRepository<City, long>
    {
    }
}
