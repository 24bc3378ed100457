/*
 * Declares the cloud-kitchen service contract on top of the framework's REST repository: two
 * asynchronous order queries and two asynchronous order updates.
 */
using System.Threading.Tasks;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.ModelServices
{
	public interface ICloutKitchenRepository : IRestRepository
	{
		Task<GetCloudKitchensResponse> GetOrders (GetCloudKitchensParameter parameter);
		Task<GetCloudKitchensResponse> GetOrders1 (GetCloudKitchensParameter parameter);

		Task<UpdateCloudKitchenResponse> UpdateCloudKitchenStatus(UpdateCloudKitchenParameter parameter);
		Task<UpdateCloudKitchenResponse> UpdateCloudKitchenCheckIn(UpdateCloudKitchenParameter parameter);
	}
}
