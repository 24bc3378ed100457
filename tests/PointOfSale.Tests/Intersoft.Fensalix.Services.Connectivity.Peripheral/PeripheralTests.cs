using System.Collections.Generic;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Xunit;

namespace PointOfSale.Tests
{
    public class PeripheralTests
    {
        private class TestAdapter : PeripheralAdapter
        {
            public int Created { get; private set; }

            protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
            {
                Created++;
                return new FakePeripheralConnection();
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task ConnectAsync_CreatesOneConnectionAndOpensItOnce()
        {
            var adapter = new TestAdapter();
            var device = new PeripheralDevice("Printer", "USB-1");

            Assert.True(await adapter.ConnectAsync(device));
            Assert.True(await adapter.ConnectAsync(device));

            Assert.Equal(1, adapter.Created);
            Assert.Equal(1, ((FakePeripheralConnection)device.Connection).ConnectCount);
            Assert.True(device.IsConnected);
        }

        [Fact]
        public void Finalize_CopiesTheApprovalReply()
        {
            var data = new TransactionData();
            data.Finalize(new Dictionary<string, string>
            {
                { "transaction_ref", "REF9" }, { "transaction_number", "77" },
                { "cc_num", "4111" }, { "cc_number", "5500" }, { "cc_name", "ANN" }
            });

            Assert.Equal("REF9", data.TransactionRef);
            Assert.Equal("REF9", data.QueryTransactionRef);
            Assert.Equal("77", data.TransactionNum);
            Assert.Equal("5500", data.CreditCardNumber);
            Assert.Equal("ANN", data.CreditCardName);
        }

        [Fact]
        public void RespCode_TranslatesTheTerminalsCode()
        {
            Assert.Equal("Decline Incorrect PIN", new OBROVIOResponseMessage { ResponseCode = "55" }.RespCode);
            Assert.Null(new OBROVIOResponseMessage { ResponseCode = "s2" }.RespCode);
        }
    }
}
