namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Device-level twin of IPrinterService; keep both signatures in step when either changes.
    /// </summary>
    public interface IPrinterAdapter : IPeripheralAdapter
    {
        /// <summary>
        /// Pair every StartBatch with an EndBatch for the same device.
        /// </summary>
        void StartBatch(PeripheralDevice device);
        void EndBatch(PeripheralDevice device);

        /// <summary>
        /// Menggunakan font lain.
        /// <br/>Sumber: https://github.com/star-micronics/StarJCLSample-Android/blob/master/src/com/starmicronics/starjclandroidappsample/JCLMainActivity.java#L1322
        /// <br/>Contoh: printer.writePrimitive(new byte[] {0x1b, 0x1e, 0x46, font});
        /// <br/>font dipakai di line ini = (byte) 0x41 (Huruf kapital)
        /// </summary>
        void ChangeFont(PeripheralDevice device, byte font);
        /// <summary>
        /// Cut paper
        /// </summary>
        void PartialCutPaper(PeripheralDevice device);
        /// <summary>
        /// Cut paper (disertai dengan feed 1 line di atasnya)
        /// </summary>
        void FeedAndPartialCutPaper(PeripheralDevice device);
        /// <summary>
        /// Cut paper
        /// </summary>
        void CutPaper(PeripheralDevice device);
        /// <summary>
        /// Cut paper
        /// </summary>
        void FeedAndCutPaper(PeripheralDevice device);
        /// <summary>
        /// Feeds paper without cutting.
        /// </summary>
        void FeedPaper(PeripheralDevice device);
        /// <summary>
        /// Membuka CashDrawer
        /// </summary>
        void OpenCashDrawer(PeripheralDevice device);
        /// <summary>
        /// Print barcode
        /// </summary>
        void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data);
        /// <summary>
        /// Hanya PrintEnter
        /// </summary>
        void PrintEnter(PeripheralDevice device);
        /// <summary>
        /// Print gambar
        /// </summary>
        void PrintImage(PeripheralDevice device, byte[] image, int width, int height);
        /// <summary>
        /// Separator antara line satu dengan yg berikutnya. Format seperti di bawah:
        /// -------------------------------------------
        /// </summary>
        void PrintLine(PeripheralDevice device);
        /// <summary>
        /// Print text biasa, support multilanguage (non-english)
        /// Parameter widthMagnifier dan heightMagnifier: 
        /// --> Jika parameter tdk di set, maka default none
        /// --> Tidak semua printer support parameter ini, khusus Star solusi ini support.
        /// src: http://www.starmicronics.com.sg/files/TSP100SK_UserManual.pdf
        /// </summary>
        //Print pesan yang berupa text yang akan di cetak pada printer
        void PrintText(PeripheralDevice device, string text, int widthMagnifier = 1, int heightMagnifier = 1);
        /// <summary>
        /// Print text 2 kolom dalam 1 baris
        /// Kolom kiri, lalu kolom kanan
        /// baris ini punya total columnWidth
        /// Print text 2 kolom dalam 1 baris
        /// Parameter widthMagnifier dan heightMagnifier: 
        /// --> Jika parameter tdk di set, maka default none
        /// --> Tidak semua printer support parameter ini, khusus Star solusi ini support.
        /// src: http://www.starmicronics.com.sg/files/TSP100SK_UserManual.pdf
        /// <b>Note</b> :<br/>
        /// Ini hanya berlaku untuk text.
        /// ParameterX y untuk printTextbyposition()
        /// </summary>
        //Print pesan yang berupa text yang akan di cetak pada printer
        void PrintText(PeripheralDevice device, string left, string right, int rowWidth, bool enableElipsis = true, int widthMagnifier = 1, int heightMagnifier = 1);
        /// <summary>
        /// Kolom kiri, tengah, lalu kolom kanan
        /// baris ini punya total columnWidth sebesar rowWidth
        /// jumlah karakter di kolom kiri adalah 11
        /// jumlah karakter di kolom tngh adalah 12
        /// jumlah karakter di kolom kanan adalah,12
        /// jika ketiganya dijumlah sebanyak 35 ini terbaik! 
        /// </summary>
        //Print pesan yang berupa text yang akan di cetak pada printer
        void PrintText(PeripheralDevice device, string left, string center, string right, int rowWidth, bool enableElipsis = true, int widthMagnifier = 1, int heightMagnifier = 1);
        /// <summary>
        /// Mengatur text align pada printer (rata kiri, rata tengah, rata kanan)
        /// <br/><b>Catatan</b>:
        /// <br/>Ini wajib dilakukan dilakukan sebelum melakukan printText atau printImage, dan opsi ini berlaku untuk printing berikutnya
        /// </summary>
        void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment);
        /// <summary>
        /// Mengecek apakah printer yg bersangkutan adalah jenis printer mode label atau tidak
        /// </summary>
        bool IsPrinterLabel(PeripheralDevice device);
        /// <summary>
        /// Mengatur jumlah karakter vertical x dan horizontal y
        /// </summary>
        /// <param name="device"></param>
        /// <param name="text"></param>
        /// <param name="x">setter nya di command : "x: \r"</param>
        /// <param name="y">setter nya di command : "y: \r"</param>

        void PrintTextByPosition(PeripheralDevice device, string text, int x = 0, int y = 0);
        /// <summary>
        /// Label layout commands, which only apply when IsPrinterLabel is true.
        /// </summary>
        void AddSize(PeripheralDevice device, int x, int y);
        void AddGap(PeripheralDevice device, int gap);
        void AddReference(PeripheralDevice device, int x, int y);
        /// <summary>
        /// imageWidth and imageHeight describe the image bytes.
        /// </summary>
        void PrintImageWithText(PeripheralDevice device, string text, byte[] image, int imageWidth, int imageHeight);
    }
}
