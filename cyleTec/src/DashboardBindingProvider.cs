/*
 * Declares the dashboard screen's bindings in its constructor by pairing named view elements with
 * view model property paths. It sets up three chart views synced in both directions, a sales
 * header, three sales amounts passed through a currency converter, and two buttons wired to view
 * model commands.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Converters;
using Intersoft.Fensalix.UI.DataVisualization;

namespace cyleTec
{
    public class DashboardBindingProvider : BindingProvider
    {
        public DashboardBindingProvider()
        {          
            // The three sales labels share one converter instance, so each amount is rendered the
            // same way.
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
    
            // TwoWay with the PropertyChanged trigger lets a chart set from either the view or the
            // view model reach the other side at once.
            AddBinding("ChartView", ChartProperties.ChartProperty, new BindingDescription("Chart", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));
            AddBinding("ChartView2", ChartProperties.ChartProperty, new BindingDescription("Chart2", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));
            AddBinding("ChartView3", ChartProperties.ChartProperty, new BindingDescription("Chart3", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));
            AddBinding("AverageSalesHeader", BindableProperties.TextProperty, new BindingDescription("AverageSalesText"));
            AddBinding("AverageSalesLabel", BindableProperties.TextProperty, new BindingDescription("AverageSales") { Converter = currencyFormatConverter });
            AddBinding("NetSalesLabel", BindableProperties.TextProperty, new BindingDescription("NetSales") { Converter = currencyFormatConverter });
            AddBinding("GrossSalesLabel", BindableProperties.TextProperty, new BindingDescription("GrossSales") { Converter = currencyFormatConverter });
            AddBinding("RefreshButton", BindableProperties.CommandProperty, "RefreshCommand");
            AddBinding("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
           
           
        }
    }
}
