
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Customer phone and merchant invoice of an OVO charge, as kept in the payment's response string (OVO field names).
    /// </summary>
    public class OvoPaymentDataTransactionRequestData
    {
        public string phone { get; set; }
        public string merchantInvoice { get; set; }
    }
}
