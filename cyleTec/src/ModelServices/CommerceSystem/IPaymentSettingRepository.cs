using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The PaymentSetting repository (read and saved through the cloud service), as the view models resolve it; PaymentSettingRepository implements it.
    /// </summary>
    public interface IPaymentSettingRepository : IEditableEntityRepository<PaymentSetting, Int32>
    {
    }
}
