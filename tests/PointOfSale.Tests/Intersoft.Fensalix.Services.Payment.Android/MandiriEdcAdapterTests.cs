using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.PeripheralConnections;
using Intersoft.Fensalix.Services.Payment.Android.Adapters;
using Intersoft.Fensalix.Services.Payment.Ecr.Mandiri;
using Xunit;

namespace PointOfSale.Tests
{
    public class MandiriEdcAdapterTests
    {
        // The terminal at the end of the serial line: keeps the request, answers with its reply.
        class Terminal : UsbSerialConnection
        {
            public Terminal(PeripheralDevice device, byte[] reply) : base(device) { Reply = reply; }
            public byte[] Reply;
            public byte[] Request;
            public override Task<byte[]> WriteByteAsync(byte[] @out) { Request = @out; return Task.FromResult(Reply); }
        }

        [Fact]
        public async Task Sale_DeclinedByTerminal_FailsWithBit39BytesAndKeepsTheReply()
        {
            var device = new PeripheralDevice("EDC", "/dev/bus/usb/001/002", ConnectionType.Usb);
            var reply = new byte[] { 0x02, 0x01, 0x31, 0x30, 0x30, 0x35 }.Concat(Encoding.ASCII.GetBytes("T001|M002|VISA|411111")).Concat(new byte[] { 0x03, 0x55 }).ToArray();
            var terminal = new Terminal(device, reply);
            device.Connection = terminal;

            var result = await new MandiriEdcAdapter().StartTransaction(device, "SALE", new TransactionData { Amount = 150000.75m });

            Assert.Equal(new MandiriEcrSaleCommand { Amount = 150000 }.PrepareCommands(), terminal.Request);
            Assert.False(result.Success);
            Assert.Equal("Error when sending sale command. 4853", result.ErrorMessage);
            Assert.IsType<MandiriEcrSaleCommandResponse>(result.Data);
        }
    }
}
