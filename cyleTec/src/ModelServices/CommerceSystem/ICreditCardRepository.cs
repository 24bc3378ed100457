using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The CreditCard repository (read and saved through the cloud service), as the view models resolve it; CreditCardRepository implements it.
    /// </summary>
    public interface ICreditCardRepository : IEditableEntityRepository<CreditCard, Guid>
    {
    }
}
