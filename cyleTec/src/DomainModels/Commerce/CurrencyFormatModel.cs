/*
 * Pairs a currency symbol with a number format and builds the combined display prefix used for
 * amounts.
 */
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
    public class CurrencyFormatModel
    {
        public CurrencyFormatModel()
        {
            
        }

        public CurrencyFormatModel(string symbol, string format)
        {
            CurrencySymbol = symbol;
            Format = format;
        }

        /// <summary>
        /// A space is added only for multi-character symbols: "Rp" with "#,##0" gives "Rp #,##0",
        /// while "$" gives "$#,##0". CurrencySymbol must be set before this is read.
        /// </summary>
        [IgnoreDataMember]
        public string CurrencyFormat { get { return CurrencySymbol + (CurrencySymbol.Length > 1 ? " " : "") + Format; } }

        public string CurrencySymbol { get; set; }

        public string Format { get; set; }

        public string DateFormat { get; set; }
    }
}
