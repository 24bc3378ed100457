using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.Fensalix.Services.Payment.Ecr.Mandiri;
using Xunit;

namespace PointOfSale.Tests
{
    public class MandiriEcrTests
    {
        private static byte[] Frame(byte[] head, string body, params byte[] tail)
        {
            return head.Concat(Encoding.ASCII.GetBytes(body)).Concat(tail).ToArray();
        }

        [Fact]
        public void SaleCommand_FramesAmountTipAndCutCodeWithXorChecksum()
        {
            var command = new MandiriEcrSaleCommand { Amount = 15000, Tip = 2500.6, AdditionalCode = "ABCDEFGHIJKL" };

            var expected = Frame(new byte[] { 0x02, 0x01, 0x31, 0x30 }, "000000015000" + "000000002501" + "ABCDEFGHIJ", 0x03, 0x0A);
            Assert.Equal(expected, command.PrepareCommands());
        }

        [Fact]
        public void VoidCommand_SendsSixDigitTraceNumber()
        {
            var command = new MandiriEcrVoidCommand { TraceNumber = 42 };

            Assert.Equal(Frame(new byte[] { 0x02, 0x01, 0x32, 0x30 }, "000042", 0x03, 0x06), command.PrepareCommands());
        }

        [Fact]
        public void InstallmentCommand_UsesThePlansCode()
        {
            var command = new MandiriEcrInstallmentCommand { Amount = 300000, InstallmentType = MandiriEcrInstallmentType.Installment6 };

            Assert.Equal(Frame(new byte[] { 0x02, 0x01, 0x38, 0x31 }, "000000300000", 0x03, 0x08), command.PrepareCommands());
        }

        [Fact]
        public void ProcessResponse_MapsSaleReplyFieldsByPosition()
        {
            var reply = Frame(new byte[] { 0x02, 0x01, 0x31, 0x30, 0x30, 0x30 }, "T001|M002|VISA|411111", 0x03, 0x55);

            var response = new MandiriEcrSaleCommand().ProcessResponse(new List<byte>(reply));

            var sale = Assert.IsType<MandiriEcrSaleCommandResponse>(response);
            Assert.Equal(new byte[] { 0x30, 0x30 }, sale.Bit39);
            Assert.Equal(4, sale.DataDictionary.Count);
            Assert.Equal("T001", sale.DataDictionary[MandiriEcrSaleCommandResponse.TERMINAL_ID_KEY]);
            Assert.Equal("411111", sale.DataDictionary[MandiriEcrSaleCommandResponse.CARD_PAN_KEY]);
        }

        [Fact]
        public void ProcessResponse_DropsPartsBeyondTheKnownKeys()
        {
            var reply = Frame(new byte[] { 0x02, 0x01, 0x3B, 0x30, 0x30, 0x30 }, "00|EDC|MANDIRI|1.0|extra", 0x03, 0x00);

            var response = new MandiriEcrEchoCommand().ProcessResponse(new List<byte>(reply));

            Assert.IsType<MandiriEcrEchoCommandResponse>(response);
            Assert.Equal(new[] { "00", "EDC", "MANDIRI", "1.0" }, response.DataDictionary.Values.ToArray());
            Assert.Equal("1.0", response.DataDictionary[MandiriEcrEchoCommandResponse.APPLICATION_VERSION_KEY]);
        }
    }
}
