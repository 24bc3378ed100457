using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The BillingChange repository (read and saved through the cloud service), as the view models resolve it; BillingChangeRepository implements it.
    /// </summary>
    public interface IBillingChangeRepository : IEditableEntityRepository<BillingChange, Guid>
    {
    }
}
