using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using Intersoft.AppFramework;
using Intersoft.Fensalix.RestClient;
using Intersoft.SecurePayment;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>
    /// A payment given back through the payment service (035's PaymentRestRepository), against a client that answers OK.
    /// </summary>
    [Collection("035 app container")]
    public class RefundPaymentTests
    {
        private class AnsweringClient : RestClient
        {
            public override Task<IRestResponse> ExecuteAsync(IRestRequest request, CancellationToken token)
            {
                return Task.FromResult<IRestResponse>(new RestResponse { StatusCode = HttpStatusCode.OK, Content = "{\"Status\":\"success\"}" });
            }
        }

        [Fact]
        public async Task AnOvoRefund_IsSent_WhenThePaymentKeptNoBatchNumber()
        {
            var settings = new CommerceAppSettings { RegisterId = Guid.NewGuid().ToString() };
            settings.Store = new Store { StoreId = Guid.NewGuid() };
            Container.Current.RegisterInstance(settings);
            var repository = new PaymentRestRepository { RestClient = new AnsweringClient() };
            var info = new PaymentInfo { Amount = 25000m, PaymentGatewayServiceId = 1028, Properties = new Dictionary<string, object> { { "MerchantId", "7" } } };
            var payment = new PaymentDataModel(null, info, "{\"transactionRequestData\":{\"phone\":\"081234567890\",\"merchantInvoice\":\"INV-1\"},\"referenceNumber\":12}");

            var result = await repository.RefundOvo(payment);

            Assert.Equal("success", result.Status);
        }
    }
}
