using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The PartnerProperty repository (read and saved through the cloud service), as the view models resolve it; PartnerPropertyRepository implements it.
    /// </summary>
    public interface IPartnerPropertyRepository : IEditableEntityRepository<PartnerProperty, Guid>
    {
    }
}
