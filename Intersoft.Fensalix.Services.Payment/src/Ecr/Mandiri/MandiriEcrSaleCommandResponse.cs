/*
 * Sets the field layout of a sale reply by appending fifteen key names to the inherited
 * ResponseKeySequences in a fixed order; the public constants expose the same strings so other
 * code can name those fields. MandiriEcrVoidCommandResponse derives from this class, so void
 * replies get the same fifteen keys in the same order.
 */
namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    public class MandiriEcrSaleCommandResponse : MandiriEcrCommandResponse
    {
        /// <summary>
        /// Each constant is added once in the constructor below, so renaming one changes both the
        /// sequence entry and every use of the name.
        /// </summary>
        public const string TERMINAL_ID_KEY = "terminal_id";
        public const string MERCHANT_ID_KEY = "merchant_id";
        public const string CARD_TYPE_KEY = "card_type";
        public const string CARD_PAN_KEY = "card_pan";
        public const string ENTRY_MODE_KEY = "entry_mode";
        public const string TRANSACTION_TYPE_KEY = "transaction_type";
        public const string BATCH_NO_KEY = "batch_no";
        public const string TRACE_NO_KEY = "trace_no";
        public const string TRANSACTION_DATE_KEY = "transaction_date";
        public const string TRANSACTION_TIME_KEY = "transaction_time";
        public const string REFERENCE_CODE_KEY = "reference_code";
        public const string APPROVAL_CODE_KEY = "approval_code";
        public const string TOTAL_AMOUNT_KEY = "total_amount";

        public const string AUTHORIZATION_KEY = "authorization";
        public const string CARD_HOLDERS_NAME_KEY = "card_holders_name";
        /// <summary>
        /// base() runs first, so these keys follow anything the base constructor adds; list order
        /// equals Add order, from terminal_id first to card_holders_name last.
        /// </summary>
        public MandiriEcrSaleCommandResponse()
            : base()
        {
            ResponseKeySequences.Add(TERMINAL_ID_KEY);
            ResponseKeySequences.Add(MERCHANT_ID_KEY);
            ResponseKeySequences.Add(CARD_TYPE_KEY);
            ResponseKeySequences.Add(CARD_PAN_KEY);
            ResponseKeySequences.Add(ENTRY_MODE_KEY);
            ResponseKeySequences.Add(TRANSACTION_TYPE_KEY);
            ResponseKeySequences.Add(BATCH_NO_KEY);
            ResponseKeySequences.Add(TRACE_NO_KEY);
            ResponseKeySequences.Add(TRANSACTION_DATE_KEY);
            ResponseKeySequences.Add(TRANSACTION_TIME_KEY);
            ResponseKeySequences.Add(REFERENCE_CODE_KEY);
            ResponseKeySequences.Add(APPROVAL_CODE_KEY);
            ResponseKeySequences.Add(TOTAL_AMOUNT_KEY);
            ResponseKeySequences.Add(AUTHORIZATION_KEY);
            ResponseKeySequences.Add(CARD_HOLDERS_NAME_KEY);
        }
    }
}
