using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The NavigationMenu repository (read and saved through the cloud service), as the view models resolve it; NavigationMenuRepository implements it.
    /// </summary>
    public interface INavigationMenuRepository : IEditableEntityRepository<NavigationMenu, Guid>
    {
    }
}
