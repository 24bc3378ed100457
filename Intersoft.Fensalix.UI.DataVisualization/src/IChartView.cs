/*
 * Contract for the chart host. It holds the title, legend, area and appearance settings for both
 * axes, plus size, density and margin values, and measures text and legend space in whole numbers
 * for a given Font.
 */
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public interface IChartView
    {
        Title Title { get; set; }
        Legend Legend { get; set; }
        Rectangle Area { get; set; }
        Axis IndependentAxisAppearance { get; set; }
        Axis DependentAxisAppearance { get; set; }

        int AvailableWidth { get; set; }
        int AvailableHeight { get; set; }
        bool UsePercentageValue { get; set; }
        float ScaledDensity { get; set; }
        Thickness Margin { get; set; }

        int GetLegendAreaHeight();
        int GetTextWidth(string text, Font font);
        int GetTextHeight(Font font);
        int GetTextAscent(Font font);
        int GetMaxTextWidthInLegend();
    }
}
