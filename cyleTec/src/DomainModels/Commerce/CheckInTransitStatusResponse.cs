/*
 * Holds the one status string returned by an in-transit status check.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CheckInTransitStatusResponse
    {
        public string Status { get; set; }
    }
}
