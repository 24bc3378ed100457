// Stand-in for the Fensalix framework's bit matrix (Intersoft.Fensalix.UI.Core.Common, its port of ZXing's): written from its callers (031's CustomImageViewBindingAdapter); holds a ZXing.Net matrix.
namespace Intersoft.Fensalix.UI.Core.Common
{
    /// <summary>The dark (true) and light modules of an encoded barcode, Width by Height.</summary>
    public sealed class BitMatrix
    {
        private readonly ZXing.Common.BitMatrix matrix;

        internal BitMatrix(ZXing.Common.BitMatrix matrix)
        {
            this.matrix = matrix;
        }

        public int Width
        {
            get { return matrix.Width; }
        }

        public int Height
        {
            get { return matrix.Height; }
        }

        public bool this[int x, int y]
        {
            get { return matrix[x, y]; }
        }
    }
}
