/*
 * Request carrying one string named Parameter, which is passed along as is without parsing.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class TopPlayerParameter
    {
        public string Parameter { get; set; }
    }
}
