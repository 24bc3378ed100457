/*
 * Holds the token, location, register and transaction identifiers plus a nested payload for a
 * validation call, with no checks on any value.
 */
using cyleTec.DomainModels.Commerce;
namespace cyleTec.DomainModels.Models
{
    /// <summary>
    /// Validation request. Date is passed as a string.
    /// </summary>
    public class QCilverValidateParam
    {
        public string Token { get; set; }
        public string Coid { get; set; }
        public string Branch { get; set; }
        public string RegisterId { get; set; }
        public string TransactionNumber { get; set; }
        public string Date { get; set; }
        /// <summary>
        /// Left null unless assigned, since nothing here initializes it.
        /// </summary>
        public QCilverValidateRequestData RequestData { get; set; }
    }
}
