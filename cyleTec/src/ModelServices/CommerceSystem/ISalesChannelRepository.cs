using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The SalesChannel repository (read and saved through the cloud service), as the view models resolve it; SalesChannelRepository implements it.
    /// </summary>
    public interface ISalesChannelRepository : IEditableEntityRepository<SalesChannel, Guid>
    {
    }
}
