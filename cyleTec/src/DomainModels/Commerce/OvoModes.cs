namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// OVO connection modes. "cyletec_pay" is the same string as GatewayServiceMode.cyleTecPay.
    /// </summary>
    public struct OvoModes
    {
        public const string cyleTecPay = "cyletec_pay";
        public const string OvoId = "ovo_id";
    }
}
