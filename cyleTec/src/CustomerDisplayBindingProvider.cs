/*
 * Maps customer-display view elements to view-model properties. Four labels take their text from
 * StoreName, DateTime, CashierName and TotalPrice. The two ad containers take their visibility
 * from the single AdsMode value, and the settings button runs EditSettingsCommand.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Converters;

namespace cyleTec
{
    public class CustomerDisplayBindingProvider : BindingProvider
    {
        public CustomerDisplayBindingProvider()
        {
            AddBinding("StoreNameLabel",
                       BindableProperties.TextProperty,
                       "StoreName");

            AddBinding("DateTimeLabel",
                       BindableProperties.TextProperty,
                       "DateTime");

            AddBinding("CashierNameLabel",
                       BindableProperties.TextProperty,
                       "CashierName");

            AddBinding("TotalLabel",
                       BindableProperties.TextProperty,
                       "TotalPrice");

            // Both ad containers read AdsMode through the same converter instance and differ only
            // in ConverterParameter, "Image" here and "Video" below, so one source value drives
            // the visibility of each container.
            AddBinding("ImageAdsContainer",
                       BindableProperties.IsVisibleProperty,
                       new BindingDescription("AdsMode")
                       { Converter = AdsModeConverter.Instance, ConverterParameter = "Image" });

            AddBinding("VideoAdsContainer",
                       BindableProperties.IsVisibleProperty,
                       new BindingDescription("AdsMode")
                       { Converter = AdsModeConverter.Instance, ConverterParameter = "Video" });

            AddBinding("SettingsButton",
                       BindableProperties.CommandProperty,
                       "EditSettingsCommand");
        }
    }
}
