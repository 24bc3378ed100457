using System;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// The StoreMerchantSetting repository (read and saved through the cloud service), as the view models resolve it; StoreMerchantSettingRepository implements it.
    /// </summary>
    public interface IStoreMerchantSettingRepository : IEditableEntityRepository<StoreMerchantSetting, Int32>
    {
    }
}
