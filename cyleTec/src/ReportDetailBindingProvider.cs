/*
 * Binds the visibility of the grid and chart layouts on a report detail page to two view model
 * flags.
 */
using cyleTec.ViewModels;
using cyleTec.Converters;
using Intersoft.Fensalix;

namespace cyleTec
{
    public class ReportDetailBindingProvider : BindingProvider
    {
        public ReportDetailBindingProvider()
        {
            var statusConverter = new OwnerOrderListStatusConverter();

            AddBinding("GridLayout", BindableProperties.IsVisibleProperty, "GridVisible");
            AddBinding("ChartLayout", BindableProperties.IsVisibleProperty, "ChartVisible");
            
        }
    }
}
