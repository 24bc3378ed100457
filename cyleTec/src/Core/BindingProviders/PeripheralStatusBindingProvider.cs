/*
 * Wires a peripheral status list where each row shows a device's icons, name and connection type.
 * A cloud section in each row has success and failure parts that switch visibility on separate
 * flags. All row bindings go into one item descriptor, which is handed to the TableView.
 * Screen-level commands for connect-all and close are bound alongside it.
 */
using Intersoft.Fensalix;
using cyleTec.Converters;

namespace cyleTec.Core.BindingProviders
{
    public class PeripheralStatusBindingProvider : BindingProvider
    {
        public PeripheralStatusBindingProvider()
        {
            var peripheralStatusConverter = new PeripheralStatusConverter();
            var bindingsDescriptor = new ItemBindingDescription();

            bindingsDescriptor.AddBinding(
                "HardwareIcon",
                BindableProperties.ImageSourceProperty,
                "Icon");

            bindingsDescriptor.AddBinding(
                "StatusIcon",
				BindableProperties.ImageSourceProperty,
                "StatusIcon");

            // HardwareNameLabel gets two bindings on different properties: DeviceNameVisible
            // decides whether it shows, and Device.Name sets its text.
            bindingsDescriptor.AddBinding(
                "HardwareNameLabel",
                BindableProperties.IsVisibleProperty,
                "DeviceNameVisible");

            bindingsDescriptor.AddBinding(
                "HardwareNameLabel",
                BindableProperties.TextProperty,
                "Device.Name");

            bindingsDescriptor.AddBinding(
                "HardwareTypeLabel",
                BindableProperties.TextProperty,
                "ConnectionTypeString");

            // IsCloud shows or hides the whole InfoLayout, independently of the success and
            // failure flags below.
            bindingsDescriptor.AddBinding(
                "InfoLayout",
                BindableProperties.IsVisibleProperty,
                "IsCloud");

            // From here on the entries go through AddViewModelBinding instead of AddBinding, so
            // their paths are resolved by that call rather than like the row bindings above.
            bindingsDescriptor.AddViewModelBinding(
                "InfoLabel",
                BindableProperties.IsVisibleProperty,
                "IsCloudSuccess");

            bindingsDescriptor.AddViewModelBinding(
                "FailedInfoLayout",
                BindableProperties.IsVisibleProperty,
                "IsCloudFailed");

            // RetryButton shares the IsCloudFailed flag with FailedInfoLayout, so both appear and
            // disappear together.
            bindingsDescriptor.AddViewModelBinding(
                "RetryButton",
                BindableProperties.IsVisibleProperty,
                "IsCloudFailed");

            bindingsDescriptor.AddViewModelBinding(
                "ErrorLabel",
                BindableProperties.TextProperty,
                "ErrorText");

            bindingsDescriptor.AddViewModelBinding(
                "ErrorReasonLabel",
                BindableProperties.TextProperty,
                "ErrorReasonText");

            // InfoLabel already had its visibility bound above; this entry adds its text from
            // InfoText.
            bindingsDescriptor.AddViewModelBinding(
                "InfoLabel",
                BindableProperties.TextProperty,
                "InfoText");

            bindingsDescriptor.AddViewModelBinding(
                "RetryButton",
                BindableProperties.CommandProperty,
                "RetryCommand");

            bindingsDescriptor.AddViewModelBinding(
                "DetailsButton",
                BindableProperties.CommandProperty,
                "DetailsCommand");

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, bindingsDescriptor, isBindingDescriptor: true);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            // EditActionCommand is bound in the default mode, unlike the two-way selection
            // bindings before it.
            AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            AddBinding("ConnectAllButton", BindableProperties.CommandProperty, "ConnectAllCommand");
            AddBinding("CloseButton", BindableProperties.CommandProperty, "CloseCommand");
        }
    }
}
