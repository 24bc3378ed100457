/*
 * Sets the field layout of a settlement reply: the constructor appends thirty key names to the
 * inherited ResponseKeySequences, first the settlement status, then host, terminal, merchant,
 * batch, date, time and grand total, then reconciliation keys grouped by transaction category.
 * Each constant is used once in that sequence, so its string and its position together define the
 * field. Some constants, such as HOST_NAME and VOID_AMOUNT, lack the _KEY suffix but are used the
 * same way.
 */
namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    public class MandiriEcrSettlementResponse : MandiriEcrCommandResponse
    {
        // Common
        public const string STATUS_SETTLEMENT_KEY = "status_settlement";

        // Settlement Data
        public const string HOST_NAME = "host_name";
        /// <summary>
        /// These strings equal the matching constants in MandiriEcrSaleCommandResponse, so a field
        /// such as terminal_id carries the same key name in sale and settlement replies.
        /// </summary>
        public const string TERMINAL_ID_KEY = "terminal_id";
        public const string MERCHANT_ID_KEY = "merchant_id";
        public const string BATCH_NO_KEY = "batch_no";
        public const string TRANSACTION_DATE_KEY = "transaction_date";
        public const string TRANSACTION_TIME_KEY = "transaction_time";
        public const string GRAND_TOTAL_KEY = "grand_total";
        // End of Settlement Data

        // Reconciliation Data
        public const string TOTAL_SALE_COUNT_KEY = "total_sale_count";
        /// <summary>
        /// Most categories pair a count key with an amount key, count first, as total sale, debit,
        /// credit and NPG do here.
        /// </summary>
        public const string TOTAL_SALE_AMOUNT = "total_sale_amount";

        public const string DEBIT_COUNT_TRANSACTION_KEY = "debit_count_transaction";
        public const string DEBIT_AMOUNT_TRANSACTION_KEY = "debit_amount_transaction";

        public const string CREDIT_COUNT_TRANSACTION_KEY = "credit_count_transaction";
        public const string CREDIT_AMOUNT_TRANSACTION_KEY = "credit_amount_transaction";

        public const string NPG_COUNT_TRANSACTION_KEY = "npg_count_transaction";
        public const string NPG_AMOUNT_TRANSACTION_KEY = "npg_amount_transaction";

        /// <summary>
        /// A lone type key comes before each of the prepaid, void, refund and preauth groups;
        /// prepaid then has two pairs, sale and top-up, while the others have one.
        /// </summary>
        public const string TRANSACTION_PREPAID_TYPE_KEY = "transaction_prepaid_type";

        public const string PREPAID_SALE_COUNT_KEY = "prepaid_sale_count";
        public const string PREPAID_SALE_AMOUNT_KEY = "prepaid_sale_amount";

        public const string PREPAID_TOPUP_COUNT = "prepaid_topup_count";
        public const string PREPAID_TOPUP_AMOUNT = "prepaid_topup_amount";

        public const string TRANSACTION_VOID_TYPE_KEY = "transaction_void_type";

        public const string VOID_COUNT_KEY = "void_count";
        public const string VOID_AMOUNT = "void_amount";

        public const string TRANSACTION_REFUND_TYPE_KEY = "transaction_refund_type";

        public const string REFUND_COUNT_KEY = "refund_count";
        public const string REFUND_AMOUNT = "refund_amount";

        public const string TRANSACTION_PREAUTH_TYPE_KEY = "transaction_preauth_type";

        public const string PREAUTH_COUNT_KEY = "preauth_count";
        public const string PREAUTH_AMOUNT = "preauth_amount";

        /// <summary>
        /// base() runs first, so these keys follow anything the base constructor adds; list order
        /// equals Add order, and the blank lines mark the same groups as the declarations above.
        /// </summary>
        public MandiriEcrSettlementResponse()
            : base()
        {
            // Status comes before the settlement data, giving it the first position among these
            // thirty keys.
            ResponseKeySequences.Add(STATUS_SETTLEMENT_KEY);

            ResponseKeySequences.Add(HOST_NAME);
            ResponseKeySequences.Add(TERMINAL_ID_KEY);
            ResponseKeySequences.Add(MERCHANT_ID_KEY);
            ResponseKeySequences.Add(BATCH_NO_KEY);
            ResponseKeySequences.Add(TRANSACTION_DATE_KEY);
            ResponseKeySequences.Add(TRANSACTION_TIME_KEY);
            ResponseKeySequences.Add(GRAND_TOTAL_KEY);

            ResponseKeySequences.Add(TOTAL_SALE_COUNT_KEY);
            ResponseKeySequences.Add(TOTAL_SALE_AMOUNT);

            ResponseKeySequences.Add(DEBIT_COUNT_TRANSACTION_KEY);
            ResponseKeySequences.Add(DEBIT_AMOUNT_TRANSACTION_KEY);

            ResponseKeySequences.Add(CREDIT_COUNT_TRANSACTION_KEY);
            ResponseKeySequences.Add(CREDIT_AMOUNT_TRANSACTION_KEY);

            ResponseKeySequences.Add(NPG_COUNT_TRANSACTION_KEY);
            ResponseKeySequences.Add(NPG_AMOUNT_TRANSACTION_KEY);

            // Each type key takes a position of its own, so the prepaid sale pair starts at the
            // eighteenth key and preauth_amount ends at the thirtieth.
            ResponseKeySequences.Add(TRANSACTION_PREPAID_TYPE_KEY);

            ResponseKeySequences.Add(PREPAID_SALE_COUNT_KEY);
            ResponseKeySequences.Add(PREPAID_SALE_AMOUNT_KEY);

            ResponseKeySequences.Add(PREPAID_TOPUP_COUNT);
            ResponseKeySequences.Add(PREPAID_TOPUP_AMOUNT);

            ResponseKeySequences.Add(TRANSACTION_VOID_TYPE_KEY);

            ResponseKeySequences.Add(VOID_COUNT_KEY);
            ResponseKeySequences.Add(VOID_AMOUNT);

            ResponseKeySequences.Add(TRANSACTION_REFUND_TYPE_KEY);

            ResponseKeySequences.Add(REFUND_COUNT_KEY);
            ResponseKeySequences.Add(REFUND_AMOUNT);

            ResponseKeySequences.Add(TRANSACTION_PREAUTH_TYPE_KEY);

            ResponseKeySequences.Add(PREAUTH_COUNT_KEY);
            ResponseKeySequences.Add(PREAUTH_AMOUNT);
        }
    }
}
