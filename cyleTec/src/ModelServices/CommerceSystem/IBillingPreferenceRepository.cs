using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The BillingPreference repository (read and saved through the cloud service), as the view models resolve it; BillingPreferenceRepository implements it.
    /// </summary>
    public interface IBillingPreferenceRepository : IEditableEntityRepository<BillingPreference, Guid>
    {
    }
}
