using System.Linq;
using System.Text;
using cyleTec.Converters;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using Intersoft.Fensalix.RestClient;
using Xunit;

namespace PointOfSale.Tests
{
    public class CyleTecInfrastructureTests
    {
        [Fact]
        public void GZipFilters_RequestBodyIsSentCompressed_AndAGzipAnswerIsReadBack()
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

        [Fact]
        public void CurrencyFormatConverter_PrintsRupiahWithIndonesianGroupingAndTheSignBeforeTheSymbol()
        {
            CurrencyFormatConverter.CurrencyFormatModel = new CurrencyFormatModel("Rp", "#,0");
            try
            {
                string text = new CurrencyFormatConverter().Convert(-15000m, false, true);

                Assert.Equal("-Rp 15.000", text);
            }
            finally
            {
                CurrencyFormatConverter.CurrencyFormatModel = null;
            }
        }
    }
}
