/*
 * Provider, data string and decimal value for a digital product.
 */
namespace cyleTec.DomainModels.Commerce
{    
    public class DigitalProductSetting
    {
        public string Provider { get; set; }
        public string Data { get; set; }
        public decimal Value { get; set; }
    }
}
