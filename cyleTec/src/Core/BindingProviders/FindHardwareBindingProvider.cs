using System;
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Bindings shared by every hardware search screen (FindHardwareViewModel): the list of found
    /// devices, the add-custom-device footer and the loading view.
    /// </summary>
    public class FindHardwareBindingProvider : BindingProvider
    {
        public FindHardwareBindingProvider()
        {
            var itemTemplate = new ItemBindingDescription { };

            itemTemplate.AddBinding("HardwareNameLabel", BindableProperties.TextProperty, "Name");
            itemTemplate.AddBinding("HardwareAddressLabel", BindableProperties.TextProperty, "Address");

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);

            this.AddBinding("AddCustomHardwareButton", BindableProperties.TextProperty, "AddDeviceText");
            this.AddBinding("AddCustomHardwareButton", BindableProperties.CommandProperty, "AddCustomHardwareCommand");
            this.AddBinding("LoadingView", BindableProperties.IsVisibleProperty, "IsLoading");
        }
    }
}
