/*
 * Adds gzip handling to outgoing REST requests. It asks for gzip or deflate responses and
 * compresses the first request-body parameter, marking it with Content-Encoding. Requests to the
 * electronic receipt resource skip both steps.
 */
using Intersoft.Fensalix.RestClient;
using System.Linq;

namespace cyleTec.Infrastructure
{
    public class GZipRequestFilter : GZipFilter, IRestRequestFilter
    {
        public void Filter(IRestRequest request)
        {
            if (request.Resource == "/data/PublicApi/SendElectronicReceipt")
                return;

            request.AddHeader("Accept-Encoding", "gzip, deflate");
            var parameter = request.Parameters.Where(o => o.Type == RequestParameterType.RequestBody).FirstOrDefault();

            if (parameter != null)
            {
                request.AddHeader("Content-Encoding", "gzip");
                parameter.Value = Compress(parameter.Value.ToString());
            }
        }
    }
}
