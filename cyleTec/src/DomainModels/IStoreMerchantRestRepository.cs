/*
 * Reads the store merchant settings and writes them back as one StoreMerchantSetting object; the
 * write returns a bool.
 */
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels
{
    public interface IStoreMerchantRestRepository : IRestRepository, ISupportCancellation
    {
        Task<CommerceSystem.StoreMerchantSetting> GetStoreMerchantSettings();
        Task<bool> UpdateMerchantSettings(CommerceSystem.StoreMerchantSetting storeMerchantSettings);
    }
}
