using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The Partner repository (read and saved through the cloud service), as the view models resolve it; PartnerRepository implements it.
    /// </summary>
    public interface IPartnerRepository : IEditableEntityRepository<Partner, Int32>
    {
    }
}
