namespace Intersoft.Fensalix.Services.Connectivity
{
    public enum BarcodeType
    {
        /// <summary>
        /// Numbers are assigned explicitly, so stored values survive reordering the members.
        /// </summary>
        Codabar = 0,
        Code128 = 1,
        Code39 = 2,
        Code93 = 3,
        EAN8 = 4,
        EAN13 = 5,
        ITF = 6,
        UPCA = 7,
        UPCE = 8, 
        QRCode = 9
    }
}
