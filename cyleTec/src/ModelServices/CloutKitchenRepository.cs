/*
 * Sends JSON POST requests to a remote cloud-kitchen service and returns the deserialized replies.
 * InitializeRestClient chooses the base address from the deployment mode in CommerceAppSettings.
 * Each request method then builds a RestRequest named after its endpoint, puts the parameter in
 * the body and awaits ExecuteAsync with an 80-second cancellation token. Any exception is caught
 * and turned into a null result, so callers must check for null. The two update methods log the
 * order id and the error before returning null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using System.Threading;

namespace cyleTec.ModelServices
{
	public class CloutKitchenRepository : RestRepository, ICloutKitchenRepository
	{
		/// <summary>
		/// Resolved from the container on every read rather than cached, so it reflects whatever
		/// instance the container returns at that moment.
		/// </summary>
		public CommerceAppSettings CommerceAppSettings {
			get { return Container.Current.Resolve<CommerceAppSettings> (); }
		}

		/// <summary>
		/// The default address is assigned first and replaced only when DeploymentMode is Beta;
		/// every other mode keeps the default.
		/// </summary>
		protected override void InitializeRestClient()
		{
			var restClient = ServiceProvider.GetService<IActivatorService> ().CreateInstance<IRestClient> ();

			restClient.BaseUrl = "https://online-api.example/data/CloudKitchen/";

			if (CommerceAppSettings.DeploymentMode == DeploymentMode.Beta) {
				restClient.BaseUrl = "http://beta-api.example/data/CloudKitchen";
			}

			this.RestClient = restClient;
		}

		public async Task<GetCloudKitchensResponse> GetOrders (GetCloudKitchensParameter parameter)
		{
			// 80000 milliseconds, so the request is cancelled if it runs longer than 80 seconds.
			var timeoutCancellationTokenSource = new CancellationTokenSource (80000);
			var result = new List<OrderDTO>();

			try {
				// Written onto the caller's own parameter object before it is serialized, so the
				// caller's object also holds Version 2 afterwards.
				parameter.Version = 2;

				var request = new RestRequest ("GetOrders", HttpMethod.Post);

				request.RequestFormat = RequestDataFormat.Json;
				request.AddBody (parameter);
				var response = await RestClient.ExecuteAsync<GetCloudKitchensResponse>(request, timeoutCancellationTokenSource.Token);

				return response.Data;
			} catch (Exception ex) {
				// Failures here return null without being logged.
				return null;
			}
		}

		/// <summary>
		/// Same flow as GetOrders, but posts to the GetOrders1 endpoint.
		/// </summary>
		public async Task<GetCloudKitchensResponse> GetOrders1 (GetCloudKitchensParameter parameter)
		{
			var timeoutCancellationTokenSource = new CancellationTokenSource (80000);
			var result = new List<OrderDTO>();

			try {
				parameter.Version = 2;

				var request = new RestRequest ("GetOrders1", HttpMethod.Post);

				request.RequestFormat = RequestDataFormat.Json;
				request.AddBody (parameter);
				var response = await RestClient.ExecuteAsync<GetCloudKitchensResponse>(request, timeoutCancellationTokenSource.Token);

				return response.Data;
			} catch (Exception ex) {
				return null;
			}
		}

		public async Task<UpdateCloudKitchenResponse> UpdateCloudKitchenStatus(UpdateCloudKitchenParameter parameter)
		{
			var timeoutCancellationTokenSource = new CancellationTokenSource (80000);
			try {
				var request = new RestRequest ("UpdateCloudKitchenStatus", HttpMethod.Post);
				request.RequestFormat = RequestDataFormat.Json;
				request.AddBody (parameter);
				var response = await RestClient.ExecuteAsync<UpdateCloudKitchenResponse>(request, timeoutCancellationTokenSource.Token);
				return response.Data;
			} catch (Exception ex) { 
				// The log line carries the order id, the exception message and the stack trace so
				// a failed update can be traced to its order.
				Logger.Error ("Error when UpdateCloudKitchenStatus " + parameter.OrderId.ToString() + " " + ex.Message + " " + ex.StackTrace);
				return null;
			}
		}


		public async Task<UpdateCloudKitchenResponse> UpdateCloudKitchenCheckIn(UpdateCloudKitchenParameter parameter)
		{
			var timeoutCancellationTokenSource = new CancellationTokenSource (80000);
			try {
				var request = new RestRequest ("UpdateCloudKitchenCheckIn", HttpMethod.Post);
				request.RequestFormat = RequestDataFormat.Json;
				request.AddBody (parameter);
				var response = await RestClient.ExecuteAsync<UpdateCloudKitchenResponse>(request, timeoutCancellationTokenSource.Token);
				return response.Data;
			} catch (Exception ex) { 
				Logger.Error ("Error when UpdateCloudKitchenCheckIn " + parameter.OrderId.ToString() + " " + ex.Message + " " + ex.StackTrace);
				return null;
			}

		}

		/// <summary>
		/// Throws in every case: it rethrows the response's own ErrorException when there is one,
		/// otherwise it wraps the raw response content in a new Exception.
		/// </summary>
		public void HandleErrorResponse(IRestResponse response)
		{
			if (response.ErrorException != null)
			{
				throw response.ErrorException;
			}

			throw new Exception(response.Content);
		}
	}
}
