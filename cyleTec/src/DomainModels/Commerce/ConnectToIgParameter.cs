/*
 * Request carrying two URL strings, Url and OnlineStoreUrl, neither validated here.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class ConnectToIgParameter
    {
        public string Url { get; set; }
        public string OnlineStoreUrl { get; set; }
    }
}
