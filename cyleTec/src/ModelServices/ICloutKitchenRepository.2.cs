/*
 * Declares a cancellable REST repository for cloud kitchen orders. GetOrders and GetOrders1 take
 * the same parameter and return the same response type, and the status and check-in updates share
 * UpdateCloudKitchenParameter and UpdateCloudKitchenResponse.
 */
using System.Threading.Tasks;

using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    public interface ICloutKitchenRepository : IRestRepository, Intersoft.Fensalix.ISupportCancellation
    {
        Task<GetCloudKitchensResponse> GetOrders(GetCloudKitchensParameter parameter);
        Task<GetCloudKitchensResponse> GetOrders1(GetCloudKitchensParameter parameter);
        Task<UpdateCloudKitchenResponse> UpdateCloudKitchenStatus(UpdateCloudKitchenParameter parameter);
        Task<UpdateCloudKitchenResponse> UpdateCloudKitchenCheckIn(UpdateCloudKitchenParameter parameter);
    }
}
