// Stand-in for the rest of the Fensalix framework's ChartEngine: the constructor that 033's ChartView calls, and the backing fields that 032's pieces of it read (TitleArea, ChartView, Space) and none declares.
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public partial class ChartEngine
    {
        TitleArea e;
        IChartView g;
        int h;

        /// <summary>
        /// An engine for one layout pass of the view: empty title, legend and chart areas that
        /// DrawTitle, DrawLegend and DrawChart fill in, and axes that the view assigns.
        /// </summary>
        public ChartEngine(IChartView chartView)
        {
            ChartView = chartView;
            TitleArea = new TitleArea();
            LegendArea = new LegendArea();
            ChartArea = new ChartArea();
        }
    }
}
