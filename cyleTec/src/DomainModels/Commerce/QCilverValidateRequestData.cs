/*
 * Request to validate a QCilver transaction: integer transaction and type IDs, the client date as
 * a string, a decimal total, an idempotency key, invoice and order details, and the
 * LineItemRequest list.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class QCilverValidateRequestData
    {
        public int TransactionId { get; set; }
        public string TransactionModeId { get; set; }
        public string DateAtClient { get; set; }
        public int TransactionTypeId { get; set; }
        public string ActionType { get; set; }
        public decimal TransactionAmount { get; set; }
        public string IdempotencyKey { get; set; }
        public string InvoiceNumber { get; set; }
        public string OrderType { get; set; }
        public List<LineItemRequest> LineItems { get; set; }
    }
}
