
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The charge request's own order id and gross amount, kept by the payment dialog (gateway field names).
    /// </summary>
    public class ShopeePayResponseStringModel
    {
        public string order_id { get; set; }
        public string gross_amount { get; set; }
    }
}
