/*
 * Transaction status keys; Error and Failure are separate values, error and failure.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct TransactionStatus
    {
        public const string Success = "success";
        public const string Error = "error";
        public const string Pending = "pending";
        public const string Failure = "failure";
    }
}
