/*
 * Binds two hardware screens to their view models. ChooseHardwareBindingProvider builds a picker
 * list whose rows show an icon from Image and a label from Name. HardwareListBindingProvider
 * builds the list of configured devices. Its rows add a device name and a connection style, and
 * the screen also binds add, connect, edit, empty and loading states. Both providers fill an item
 * template with per-row bindings and then attach it to TableView.
 */
using System;
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class ChooseHardwareBindingProvider : BindingProvider
    {
        public ChooseHardwareBindingProvider()
        {
            var itemTemplate = new ItemBindingDescription { };

            itemTemplate.AddBinding("HardwareIcon", BindableProperties.ImageSourceProperty, "Image");
            itemTemplate.AddBinding("HardwareTypeLabel", BindableProperties.TextProperty, "Name");

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);
        }
    }

    public class HardwareListBindingProvider : BindingProvider
    {
        public HardwareListBindingProvider()
        {
            // One converter instance serves the ConnectionStatus binding of every row.
            PeripheralStatusConverter converter = new PeripheralStatusConverter();

            var itemTemplate = new ItemBindingDescription { };

            itemTemplate.AddBinding("HardwareIcon", BindableProperties.ImageSourceProperty, "Icon");
            itemTemplate.AddBinding("HardwareTypeLabel", BindableProperties.TextProperty, "TypeName");
            itemTemplate.AddBinding("HardwareNameLabel", BindableProperties.TextProperty, "Name");
            // Path "." binds the whole row item, so the converter gets the entire item rather than
            // one of its properties and turns it into style attributes.
            itemTemplate.AddBinding("ConnectionStatus", BindableProperties.StyleAttributesProperty, new BindingDescription(".") { Converter = converter});


            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);
            this.AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            this.AddBinding("AddHardwareButton", BindableProperties.CommandProperty, "AddHardwareCommand");
            this.AddBinding("ConnectButton", BindableProperties.CommandProperty, "ConnectAllCommand");

            this.AddBinding("EmptyView", BindableProperties.IsVisibleProperty, "IsNoHardwareFound");
            // The empty-state button reuses AddHardwareCommand, so it does the same thing as
            // AddHardwareButton.
            this.AddBinding("EmptyAddHardwareButton", BindableProperties.CommandProperty, "AddHardwareCommand");
            // EmptyView and LoadingView take their visibility from separate flags, so both show at
            // once if the view model sets both to true.
            this.AddBinding("LoadingView", BindableProperties.IsVisibleProperty, "IsDataLoading");
        }
    }
}
