using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
	/// <summary>
	/// Represents a base class for Color Collections <see cref="Intersoft.Fensalix.UI.DataVisualization.ColorCollection"/> and <see cref="Intersoft.Fensalix.UI.DataVisualization.ColorModel"/>
	/// </summary>
	public abstract class ColorBase : ModelBase
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ColorBase() { }
	}
}
