/*
 * Holds one static BindableProperty, registered under the name "CircularGaugeProperty" with type
 * Object, and adds nothing else to BindableProperties.
 */
using System;


namespace Intersoft.Fensalix.UI.DataVisualization
{
	public class CircularGaugeProperties: BindableProperties
	{
        #region Constructor

        public CircularGaugeProperties()
		{
		}

		#endregion
        #region Dependency Properties
        public static readonly BindableProperty CircularGaugeProperty =
			BindableProperty.Register("CircularGaugeProperty", typeof(Object));
		#endregion
	}
}
