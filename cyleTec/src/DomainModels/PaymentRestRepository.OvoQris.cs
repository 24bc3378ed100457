using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels
{
    // OVO QRIS, in the form of the GoPay and LinkAja calls (post the parameter to the
    // named action, return whatever the body parses to, whatever the status).
    public partial class PaymentRestRepository
    {
        public async Task<OvoQrisChargeResult> GetOvoQrisChargeUrl(OvoQrisParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("ChargeOvoQris", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<OvoQrisChargeResult>(response.Content);
        }

        public async Task<OvoQrisInquryResult> GetOvoQrisInquiry(OvoQrisParameter parameter, System.Threading.CancellationTokenSource cts)
        {
            var request = new RestRequest("InquiryOvoQris", HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;
            request.AddBody(parameter);
            var response = await this.RestClient.ExecuteAsync(request, cts.Token);
            return SimpleJson.DeserializeObject<OvoQrisInquryResult>(response.Content);
        }
    }
}
