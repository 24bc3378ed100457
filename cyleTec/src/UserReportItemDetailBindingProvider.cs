/*
 * Binding definitions for a user report item detail view. Sender flags show or hide the dimension,
 * register and outlet layouts, and Item fields fill the title, register, outlet, and login and
 * logout labels.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.UI.Commands;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix.UI.Controls;
using Intersoft.Fensalix.Mvvm;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using cyleTec.Services;
using cyleTec.HomeViewModels;
using cyleTec.HomeModels;
using cyleTec.Converters;

namespace cyleTec
{
    /// <summary>
    /// Represents a DataTemplate to be used to bind to user list items in the Comparative Report View.
    /// </summary>
    public class UserReportItemDetailBindingProvider : BindingProvider
    {
        public UserReportItemDetailBindingProvider()
        {
            var converter = new CurrencyFormatConverter();
            var rowBindingDesc = new ItemBindingDescription();
            // This mirrors the user report list's row template, but uses Sender-prefixed paths for
            // the flags and Item-prefixed paths for the values.
            AddBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "Sender.DimensionVisible");

            AddBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "Sender.RegisterVisible");
            AddBinding("OutletLayout", BindableProperties.IsVisibleProperty, "Sender.OutletVisible");

            AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Item.Register");
            AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Item.Outlet");
            AddBinding("TitleLabel", BindableProperties.TextProperty, "Item.Title");
            // The logout date fills the right-hand label without the currency converter, unlike
            // the right amount in the transaction detail view.
            AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("Item.LoggedOutDate") { });
            AddBinding("LoggedInDateValueLabel", BindableProperties.TextProperty, "Item.LoggedInDate");
        }
    }
}
