/*
 * Contract for the title block: its size and side, plus one rectangle for the whole block and one
 * for its text.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public interface ITitleArea
    {
        int Height { get; set; }
        int Width { get; set; }
        Rectangle Area { get; set; }
        Rectangle TextArea { get; set; }
        Positions Position { get; set; }
    }
}
