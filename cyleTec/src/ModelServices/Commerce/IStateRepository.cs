using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The State repository (read and saved through the cloud service), as the view models resolve it; StateRepository implements it.
    /// </summary>
    public interface IStateRepository : IEditableEntityRepository<State, Int32>
    {
    }
}
