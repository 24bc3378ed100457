/*
 * Mutable pair of float coordinates with no change notification.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
	public class Point
	{
		public float X { get; set; }

		public float Y { get; set; }

		public Point() { }

		public Point(float x, float y)
		{
			this.X = x;
			this.Y = y;
		}
	}
}
