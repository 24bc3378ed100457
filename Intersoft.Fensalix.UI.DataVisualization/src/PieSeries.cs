/*
 * Pie series that turns data labels on and stores a label format string; neither property raises
 * change notifications.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class PieSeries : Series
    {
        #region  public string TextFormat { get; set; }
        public string TextFormat
        {
            get
            {
                return _textFormat;
            }
            set
            {
                _textFormat = value;
            }
        }
        private string _textFormat;
        #endregion

        public PieSeries()
        {
            this.TextFormat = "{PercentageIndependentValue}";
            // Overrides the false default left by Series.
            this.IsDataLabelVisible = true;
        }
    }
}
