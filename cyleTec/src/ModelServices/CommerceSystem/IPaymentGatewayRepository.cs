using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The PaymentGateway repository (read and saved through the cloud service), as the view models resolve it; PaymentGatewayRepository implements it.
    /// </summary>
    public interface IPaymentGatewayRepository : IEditableEntityRepository<PaymentGateway, Int32>
    {
    }
}
