/*
 * Binding definitions for the user report list, built on the report binding provider base. A row
 * template shows each user entry's title, register, outlet, and login and logout dates, with
 * layout visibility taken through view model bindings rather than the row item. The list view
 * takes its items, row template, selection and selection command from the view model, and the
 * footer bar is hidden on iOS.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.UI.Commands;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix.UI.Controls;
using Intersoft.Fensalix.Mvvm;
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
    public class UserReportBindingProvider : ReportBindingProviderBase
    {
        public UserReportBindingProvider()
        {
            var converter = new CurrencyFormatConverter();
            var rowBindingDesc = new ItemBindingDescription();
            // These visibility flags go through AddViewModelBinding, while the text bindings below
            // use AddBinding with paths on each row item.
            rowBindingDesc.AddViewModelBinding("DimensionLayout", BindableProperties.IsVisibleProperty, "DimensionVisible");

            rowBindingDesc.AddViewModelBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "RegisterVisible");
            rowBindingDesc.AddViewModelBinding("OutletLayout", BindableProperties.IsVisibleProperty, "OutletVisible");

            rowBindingDesc.AddBinding("RegisterValueLabel", BindableProperties.TextProperty, "Register");
            rowBindingDesc.AddBinding("OutletValueLabel", BindableProperties.TextProperty, "Outlet");
            rowBindingDesc.AddBinding("TitleLabel", BindableProperties.TextProperty, "Title");
            // The right-hand label shows the logout date with no converter, so its text is
            // whatever LoggedOutDate yields.
            rowBindingDesc.AddBinding("RightValueLabel", BindableProperties.TextProperty, new BindingDescription("LoggedOutDate") { });
            rowBindingDesc.AddBinding("LoggedInDateValueLabel", BindableProperties.TextProperty, "LoggedInDate");

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, rowBindingDesc, true);

            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem");
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");

            // The footer is hidden only when the context and its platform are both non-null and
            // the operating system is iOS. A null context or platform leaves the footer binding
            // unset.
            var appContext = GetService<IApplicationService>().GetContext();

            if (appContext != null && appContext.Platform != null && appContext.Platform.OperatingSystem == OSKind.iOS)
            {
                // This binds the constant false rather than a path, so the footer stays hidden on
                // iOS.
                AddBinding("FooterBarView", BindableProperties.IsVisibleProperty, false, true);
            }
        }
    }
}
