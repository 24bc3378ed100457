/*
 * A display axis that maps int keys to category label strings. An optional constructor attaches it
 * to a ChartArea, and neither constructor creates the Categories map.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class CategoryAxis : DisplayAxis
    {
        #region Properties

        public Dictionary<int, string> Categories { get; set; }

        #endregion

        #region Constructors

        public CategoryAxis()
        {
        }

        public CategoryAxis(ChartArea chartArea)
        {
            ChartArea = chartArea;
        }

        #endregion
    }
}
