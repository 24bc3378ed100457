using System.Linq;
using cyleTec.Infrastructure;
using Intersoft.Fensalix.RestClient;
using Xunit;

namespace PointOfSale.Tests
{
    public class GZipFilterTests
    {
        [Fact]
        public void RequestBodyIsSentGzipped_AndAGzipAnswerIsReadBack()
        {
            var request = new RestRequest("/data/cyleTecData/Orders", HttpMethod.Post);
            request.AddParameter("application/json", "{\"Name\":\"Nasi Goreng\"}", RequestParameterType.RequestBody);

            new GZipRequestFilter().Filter(request);

            var body = request.Parameters.First(o => o.Type == RequestParameterType.RequestBody);
            Assert.IsType<byte[]>(body.Value);
            Assert.Contains(request.Parameters, o => o.Name == "Content-Encoding" && (string)o.Value == "gzip");

            var response = new RestResponse { RawBytes = (byte[])body.Value };
            response.Headers.Add(new Parameter { Name = "Content-Encoding", Value = "GZIP", Type = RequestParameterType.HttpHeader });
            new GZipResponseFilter().Filter(response);

            Assert.Equal("{\"Name\":\"Nasi Goreng\"}", response.Content);
        }
    }
}
