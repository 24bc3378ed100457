/*
 * Status result holding an overall Status plus one status string per payment channel; none are
 * enums, so any text passes through.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class DigitalStatusResponse
    {
        public string Status { get; set; }
        public string GopayStatus { get; set; }
        public string OvoStatus { get; set; }
        public string UvStatus { get; set; }
        public string DanaStatus { get; set; }
        public string ShopeePayStatus { get; set; }
    }
}
