/*
 * Reply to an online order fulfillment creation, carrying only an error message.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CreateOnlineOrderFulfillmentResponse
    {
        public string ErrorMessage { get; set; }
    }
}
