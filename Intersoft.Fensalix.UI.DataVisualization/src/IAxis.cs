/*
 * Contract for an axis that can be laid out and drawn. It holds the tick, line, orientation and
 * mode settings and the Area rectangle, and declares CreateArea, Draw and DrawGridLines.
 */
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public interface IAxis
    {
        DateTimeIntervalTypes DateTimeIntervalType { get; set; }
        int SpaceBetweenTick { get; set; }
        int DependentAxisTickCount { get; set; }
        int TickWidth { get; set; }
        Orientations Orientation { get; set; }
        Rectangle Area { get; set; }
        int LineWidth { get; set; }
        Modes Mode { get; set; }

        void Draw();
        void DrawGridLines();
        void CreateArea(float availableWidth, float availableHeight);
    }
}
