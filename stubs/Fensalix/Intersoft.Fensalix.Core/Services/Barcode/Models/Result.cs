// Stand-in for the Fensalix framework's barcode scan result: written from its callers.
namespace Intersoft.Fensalix.Services.Barcode.Models
{
    public class Result
    {
        /// <summary>The decoded text of the barcode.</summary>
        public string Text { get; set; }
    }
}
