/*
 * Holds one static BindableProperty, registered as "GaugeProperty" with type Object, and adds
 * nothing else to BindableProperties.
 */
using System;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class GaugeProperties: BindableProperties
    {
        #region Constructor
        public GaugeProperties()
        {
        }
        #endregion
        #region DependecyProperties

        public static readonly BindableProperty GaugeProperty =
            BindableProperty.Register("GaugeProperty", typeof(Object));
        #endregion

    }
}
