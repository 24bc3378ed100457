using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The NavigationMenuItem repository (read and saved through the cloud service), as the view models resolve it; NavigationMenuItemRepository implements it.
    /// </summary>
    public interface INavigationMenuItemRepository : IEditableEntityRepository<NavigationMenuItem, Guid>
    {
    }
}
