/*
 * Carries a full order DTO for an online order update from the POS; the reply carries only an
 * error message.
 */
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class UpdateOnlineOrderFromPosRequest
    {
        public OrderDTO OrderDto { get; set; }
    }

    public class UpdateOnlineOrderFromPosResponse
    {
        public string ErrorMessage { get; set; }

    }
}
