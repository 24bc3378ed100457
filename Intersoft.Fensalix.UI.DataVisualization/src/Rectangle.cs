/*
 * A mutable rectangle stored as four edge coordinates, with Width and Height computed from them on
 * each read and no change notification.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class Rectangle
    {
        #region Fields

        /// <summary>
        /// No rule keeps Left at or below Right or Top at or below Bottom, so a size can come out
        /// negative: Left 10 and Right 4 give Width -6.
        /// </summary>
        float left;
        float right;
        float top;
        float bottom;
        #endregion

        #region Properties

        public float Left
        {
            get { return left; }
            set
            {
                left = value;
            }
        }

        public float Right
        {
            get { return right; }
            set
            {
                right = value;
            }
        }

        public float Top
        {
            get { return top; }
            set
            {
                top = value;
            }
        }

        public float Bottom
        {
            get { return bottom; }
            set
            {
                bottom = value;
            }
        }

        public float Width
        {
            get { return Right - Left; }
        }

        public float Height
        {
            get { return Bottom - Top; }
        }

        #endregion

        #region Constructors

        public Rectangle()
        {
        }

        /// <summary>
        /// The arguments are edges, not an origin and a size: (10, 20, 110, 70) gives Width 100 and
        /// Height 50.
        /// </summary>
        public Rectangle(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        #endregion
    }
}
