/*
 * Adapts a delegate to IDataPointColorSelector, falling back to a null colour when no delegate is
 * assigned.
 */
using System;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class StyleSelector : IDataPointColorSelector
    {
        private Func<object, double, ColorBase> _selector;

        public Func<object, double, ColorBase> Selector { 
            get
            {
                // Never returns null: with nothing assigned it hands back a new delegate to
                // GetDataPointColor, which then yields null.
                if (_selector == null) return new Func<object,double, ColorBase>(GetDataPointColor);
                return _selector;
            }
            set { _selector = value; }
        }
        public ColorBase GetDataPointColor(object dependentValue, double independentValue)
        {
            // Calls the assigned delegate, or returns the default colour when none is assigned.
            return _selector != null ? _selector(dependentValue, independentValue) : default(ColorBase);
        }
    }
}
