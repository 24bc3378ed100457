/*
 * Request data for an employee card transaction: transaction id, card number, decimal amount, Tgl,
 * Coid, Branch and token.
 */
namespace cyleTec.DomainModels.Models
{
    public class MAPEmployeeTransactionRequest
    {
        public string Trx { get; set; }
        public string CardNo { get; set; }
        public decimal Amount { get; set; }
        public string Tgl { get; set; }
        public string Coid { get; set; }
        public string Branch { get; set; }
        public string Token { get; set; }
    }
}
