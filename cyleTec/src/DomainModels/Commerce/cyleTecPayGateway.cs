namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Wallet gateways routed through cyleTec Pay; these values match the SupportedPaymentGateway
    /// keys.
    /// </summary>
    public struct cyleTecPayGateway
    {
        public const string Dana = "dana";
        public const string Gopay = "gopay";
        public const string LinkAja = "linkaja";
        public const string Ovo = "ovo";
        public const string ShopeePay = "shopeepay";
        public const string UltraVoucher = "ultra_voucher";
        public const string Yukk = "yukk";
    }
}
