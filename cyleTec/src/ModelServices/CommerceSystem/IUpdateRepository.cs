using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The Update repository (read and saved through the cloud service), as the view models resolve it; UpdateRepository implements it.
    /// </summary>
    public interface IUpdateRepository : IEditableEntityRepository<Update, Guid>
    {
    }
}
