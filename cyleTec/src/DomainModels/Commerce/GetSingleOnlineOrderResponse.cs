/*
 * Wraps a single online order, held as an OrderCDTOV2, for a response.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class GetSingleOnlineOrderResponse
    {
        public OrderCDTOV2 Order { get; set; }
    }
}
