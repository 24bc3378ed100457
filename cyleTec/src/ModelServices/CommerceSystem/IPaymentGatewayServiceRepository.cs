using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The PaymentGatewayService repository (read and saved through the cloud service), as the view models resolve it; PaymentGatewayServiceRepository implements it.
    /// </summary>
    public interface IPaymentGatewayServiceRepository : IEditableEntityRepository<PaymentGatewayService, Int32>
    {
    }
}
