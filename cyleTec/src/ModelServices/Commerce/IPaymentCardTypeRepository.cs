using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The PaymentCardType repository (read and saved through the cloud service), as the view models resolve it; PaymentCardTypeRepository implements it.
    /// </summary>
    public interface IPaymentCardTypeRepository : IEditableEntityRepository<PaymentCardType, Guid>
    {
    }
}
