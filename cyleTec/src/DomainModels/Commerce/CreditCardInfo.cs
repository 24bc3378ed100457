/*
 * Carries one card payment's amount, result codes and card details, with Last4 derived from the
 * stored number.
 */
using System.Runtime.Serialization;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class CreditCardInfo : ModelBase
    {
        public string AVSResultCode { get; set; }
        public decimal Amount { get; set; }
        public string AuthorizationCode { get; set; }
        public string CreditCardBin { get; set; }
        public string CreditCardCompany { get; set; }
        public string CreditCardNumber { get; set; }
        public string CvvResultCode { get; set; }
        public string CardType { get; set; }
        public string ApprovalCode { get; set; }

        /// <summary>
        /// Left out of data-contract serialization; it is recomputed from CreditCardNumber on every
        /// read.
        /// </summary>
        [IgnoreDataMember]
        public string Last4 {
            get
            {
                // A 16-character number yields its last four characters; a null or empty number,
                // or one of four or fewer characters, gives an empty string.
                if (!string.IsNullOrEmpty(this.CreditCardNumber) &&
                    this.CreditCardNumber.Length > 4)
                    return this.CreditCardNumber.Substring(this.CreditCardNumber.Length - 4);
                else
                    return string.Empty;
            }
        }
    }
}
