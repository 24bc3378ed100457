using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The PaymentType repository (read from the device's local store), as the view models resolve it; PaymentTypeRepository implements it.
    /// </summary>
    public interface IPaymentTypeRepository : ILocalEntityRepository, IDataRepository<PaymentType>
    {
    }
}
