/*
 * Sale command: Commands returns the sale command bytes, and PrepareData builds the payload by
 * joining a twelve-digit amount, an optional twelve-digit tip and an optional additional code of
 * up to ten characters, with no separators between them.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    public class MandiriEcrSaleCommand : MandiriEcrCommand
    {
        #region Public Properties
        public override byte[] Commands
        {
            get { return MandiriEcrCommands.SaleCommand; }
        }

        public int Amount
        {
            get;
            set;
        }

        public double? Tip
        {
            get;
            set;
        }

        public string AdditionalCode
        {
            get;
            set;
        }
        #endregion

        #region Protected methods
        protected override byte[] PrepareData()
        {
            List<byte> dataBytes = new List<byte>();
            // Zero-padded to twelve digits, e.g. 15000 gives 000000015000; a negative amount gains
            // a leading minus sign and becomes thirteen characters.
            string amountString = Amount.ToString("000000000000");
            dataBytes.AddRange(ToByteArray(amountString));
            if (Tip.HasValue)
            {
                double tip = Tip.Value;
                // The custom format rounds away the fraction, e.g. 12.7 gives 000000000013.
                string tipString = tip.ToString("000000000000");
                dataBytes.AddRange(ToByteArray(tipString));
            }
            if (!string.IsNullOrEmpty(AdditionalCode))
            {
                string additionalCode = AdditionalCode;
                // Null or empty codes add nothing; e.g. a twelve-character code is sent as its
                // first ten.
                if (additionalCode.Length > 10)
                {
                    additionalCode = AdditionalCode.Substring(0, 10); //10 digit for max additional code
                }
				dataBytes.AddRange(ToByteArray(additionalCode));
            }

            return dataBytes.ToArray();
        }
        #endregion
    }
}
