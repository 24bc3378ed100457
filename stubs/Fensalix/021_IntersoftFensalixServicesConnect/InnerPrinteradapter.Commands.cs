// Stand-in for the ESC/POS command constants that InnerPrinteradapter uses and no part defines: the same commands PrinterAdapter sends for the same steps of a bit image.
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public partial class InnerPrinteradapter
    {
        /// <summary>Before the bands: line spacing 24 dots (ESC 3 24), as PrinterAdapter.PrintImageCore.</summary>
        static readonly byte[] i = SetLineSpacing_24_Command;

        /// <summary>Each band's header before its width: 24-dot double-density bit image (ESC * 33).</summary>
        static readonly byte[] h = SelectBitImageModeCommand;

        /// <summary>After the image, with the next line: line spacing back to 30 dots (ESC 3 30).</summary>
        static readonly byte[] k = SetLineSpacing_30_Command;

        /// <summary>After the image, with the next line: a line feed, as PrinterAdapter ends each band.</summary>
        static readonly byte[] j = FeedLineCommand;
    }
}
