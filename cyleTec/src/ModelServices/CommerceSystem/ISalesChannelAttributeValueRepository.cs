using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The SalesChannelAttributeValue repository (read and saved through the cloud service), as the view models resolve it; SalesChannelAttributeValueRepository implements it.
    /// </summary>
    public interface ISalesChannelAttributeValueRepository : IEditableEntityRepository<SalesChannelAttributeValue, Guid>
    {
    }
}
