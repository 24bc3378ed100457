/*
 * Barcode symbology values 0 to 9; every later member is an alias with the same value, so aliases
 * compare equal and Enum.Parse accepts any spelling, but ToString on a value may return any one of
 * its names.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
    public enum BarcodeType
    {
        Codabar = 0,
        Code128 = 1,
        Code39 = 2,
        Code93 = 3,
        EAN8 = 4,
        EAN13 = 5,
        ITF = 6,
        UPCA = 7,
        UPCE = 8, 
        QRCode = 9,
        // Other spellings that the adapters in 021 use, with the same values.
        CODABAR = Codabar, CodaBar = Codabar, NW7 = Codabar,
        CODE128 = Code128, CODE_128 = Code128,
        CODE39 = Code39, CODE_39 = Code39,
        CODE93 = Code93, CODE_93 = Code93, A = Code93,
        EAN_8 = EAN8, Ean8 = EAN8, JAN8 = EAN8, Jan8 = EAN8,
        EAN_13 = EAN13, Ean13 = EAN13, JAN13 = EAN13, Jan13 = EAN13,
        Itf = ITF, Interleaved2Of5 = ITF,
        UPC_A = UPCA, UpcA = UPCA, Upca = UPCA,
        UPC_E = UPCE, UpcE = UPCE, Upc_E = UPCE, Upce = UPCE,
        QR_CODE = QRCode, Qr = QRCode
    }
}
