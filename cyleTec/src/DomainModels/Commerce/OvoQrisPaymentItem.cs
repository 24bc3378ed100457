/*
 * One line item of a QRIS payment, with integer price and quantity.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class OvoQrisPaymentItem
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public int Price { get; set; }

        public int Quantity { get; set; }
    }
}
