/*
 * Identifies a card for a line item by its number and track data.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CardInfoRequest
    {
        public string CardNumber { get; set; }
        public string TrackData { get; set; }
    }
}
