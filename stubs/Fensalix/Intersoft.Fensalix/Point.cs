// Stand-in for the Fensalix framework's point (Intersoft.Fensalix.Point): written from its callers (037's TableLayout imports it under the alias Point).
namespace Intersoft.Fensalix
{
    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }
}
