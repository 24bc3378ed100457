
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// One line of the order sent to the e-wallet gateway with a charge request; prices are whole currency units.
    /// </summary>
    public class ShopeePayPaymentItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int Quantity { get; set; }
        public int Price { get; set; }
    }
}
