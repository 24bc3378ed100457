/*
 * Result of a QCilver card transaction. Header fields are all strings, line items are split into
 * valid and invalid lists, and ErrorMessage is computed from the invalid ones on every read.
 */
using System.Linq;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class QCilverTransactionDataResult
    {
        public string ResponseCode { get; set; }
        public string ResponseMessage { get; set; }
        public string TransactionId { get; set; }
        public string TransactionTypeId { get; set; }
        public string BatchId { get; set; }
        public string TotalSuccessCardCount { get; set; }
        public string TotalCardCount { get; set; }
        public string TransactionAmount { get; set; }
        public string ReferenceNumber { get; set; }
        public string OrderNumber { get; set; }
        public List<LineItemResponse> LineItems { get; set; }
        public List<LineItemResponse> InvalidLineItems { get; set; }

        /// <summary>
        /// Builds one "CardStatus - ResponseMessage" line for each card of each invalid line item,
        /// joined by newlines. It returns an empty string when InvalidLineItems is null or empty,
        /// or when every invalid item has null or empty Cards. Example: two invalid cards with
        /// statuses A and B and messages x and y give "A - x\nB - y".
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                string errorMessage = "";
                if (InvalidLineItems != null && InvalidLineItems.Any())
                {
                    foreach (var invalidLineItem in InvalidLineItems)
                    {
                        if (invalidLineItem.Cards != null && invalidLineItem.Cards.Any())
                        {
                            foreach (var card in invalidLineItem.Cards)
                            {
                                // A separator is added only before entries after the first, so the
                                // result has no leading or trailing newline. Because the " - "
                                // part is always appended, even null fields make the text
                                // non-empty.
                                if (!string.IsNullOrEmpty(errorMessage))
                                {
                                    errorMessage += "\n";
                                }

                                errorMessage += card.CardStatus + " - " + card.ResponseMessage;
                            }
                        }
                    }
                }
                return errorMessage;
            }
        }
    }
}
