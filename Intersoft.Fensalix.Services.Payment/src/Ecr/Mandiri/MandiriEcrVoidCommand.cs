/*
 * Void command: Commands returns the void bytes, and PrepareData sends TraceNumber as a six-digit
 * zero-padded string, e.g. 42 becomes 000042.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    public class MandiriEcrVoidCommand : MandiriEcrCommand
    {
        public override byte[] Commands
        {
            get { return MandiriEcrCommands.VoidCommand; }
        }

        public int TraceNumber
        {
            get;
            set;
        }

        protected override byte[] PrepareData()
        {
            List<byte> dataBytes = new List<byte>();

            // Values above 999999 are not truncated and produce more than six digits; negatives
            // gain a minus sign.
            string binCode = TraceNumber.ToString("000000");
			dataBytes.AddRange(ToByteArray(binCode));

            return dataBytes.ToArray();
        }
    }
}
