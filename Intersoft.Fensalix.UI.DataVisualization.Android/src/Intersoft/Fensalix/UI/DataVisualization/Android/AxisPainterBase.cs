/*
 * An abstract subclass of AxisStyle that adds only a protected parameterless constructor, so
 * instances can exist only through derived painter classes.
 */
using Java;
using Java.Util;
using Android.Text;
using Android.Util;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Intersoft.Fensalix.UI.DataVisualization;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	/// <summary>
	/// Defines a base class for AreaType.
	/// </summary>
	abstract class AxisPainterBase : AxisStyle
	{
		#region Define DynamicAreaType with default

		protected AxisPainterBase()
		{
		}

		#endregion


	}
}
