/*
 * A payment type label with spaces and capitals, unlike the snake_case keys.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct UserPaymentType
    {
        public const string CyleTecPayQris = "cyleTec Pay QRIS";
    }
}
