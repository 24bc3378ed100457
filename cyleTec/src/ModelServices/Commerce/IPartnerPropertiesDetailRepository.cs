using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The PartnerPropertiesDetail repository (read and saved through the cloud service), as the view models resolve it; PartnerPropertiesDetailRepository implements it.
    /// </summary>
    public interface IPartnerPropertiesDetailRepository : IEditableEntityRepository<PartnerPropertiesDetail, Guid>
    {
    }
}
