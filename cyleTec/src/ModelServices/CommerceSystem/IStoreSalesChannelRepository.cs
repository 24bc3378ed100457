using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The StoreSalesChannel repository (read and saved through the cloud service), as the view models resolve it; StoreSalesChannelRepository implements it.
    /// </summary>
    public interface IStoreSalesChannelRepository : IEditableEntityRepository<StoreSalesChannel, Guid>
    {
    }
}
