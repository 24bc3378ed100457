
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Snapshot of an OVO charge kept in PaymentDataModel.ResponseString; a reversal or refund reads it back (OVO field names).
    /// </summary>
    public class OvoPaymentDataResponseModel
    {
        public OvoPaymentDataTransactionRequestData transactionRequestData { get; set; }
        public int referenceNumber { get; set; }
    }
}
