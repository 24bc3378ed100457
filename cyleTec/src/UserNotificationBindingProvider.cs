/*
 * Binding definitions for the user notification list. A row template maps each notification's
 * fields to its row views, and the list view takes its items, row template and selection from the
 * view model. A refresh button is wired to the view model's refresh command.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.UI.Commands;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix.UI.Controls;
using Intersoft.Fensalix.Mvvm;
using cyleTec.DomainModels;
using cyleTec.Converters;

namespace cyleTec
{
    /// <summary>
    /// Represents the binding provider for the user notification list.
    /// </summary>
    public class UserNotificationBindingProvider : BindingProvider
    {
        public UserNotificationBindingProvider()
        {
            var dateConverter = new UserNotificationDateConverter();
            var rowBindingDesc = new ItemBindingDescription();
            // Row paths here are relative to each notification item, unlike the TableView and
            // button bindings below.
            rowBindingDesc.AddBinding("TextLabel", BindableProperties.TextProperty, "SourceProcessed");
            rowBindingDesc.AddBinding("DetailTextLabel", BindableProperties.TextProperty, "Message");
            rowBindingDesc.AddBinding("NotificationIcon", BindableProperties.ImageSourceProperty, "ImageSource");
            // The localized creation date passes through the notification date converter before
            // reaching the date label, while the other row fields are shown as they are.
            rowBindingDesc.AddBinding("DateLabel", BindableProperties.TextProperty, new BindingDescription("CreatedDateLocalized") { Converter = dateConverter });

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            // The row template object itself, rather than a path, is bound as the list's item
            // template.
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, rowBindingDesc, true);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem");

            AddBinding("RefreshButton", BindableProperties.CommandProperty, "RefreshDataCommand");
        }
    }
}
