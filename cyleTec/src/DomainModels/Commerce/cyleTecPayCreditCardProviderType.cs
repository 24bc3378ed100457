namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Card processor keys used by the cyleTec Pay credit card flow.
    /// </summary>
    public struct cyleTecPayCreditCardProviderType
    {
        public const string CC2c2p = "2c2p"; 
        public const string DOKU = "doku";
    }
}
