using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Lists Bluetooth barcode scanners: every named device found during discovery is offered as a
    /// "barcode_scanner" peripheral; a scanner can also be added by hand (AddNewBarcodeScannerViewModel).
    /// </summary>
    public class FindBarcodeScannerViewModel : FindBluetoothHardwareViewModel
    {
        public FindBarcodeScannerViewModel()
        {
            Title = Resources.GetString("AddBarcodeScanner");
        }

        public override string AddDeviceText
        {
            get
            {
                return Resources.GetString("AddBarcodeScanner");
            }
        }

        protected override Type EditorType
        {
            get
            {
                return typeof(AddNewBarcodeScannerViewModel);
            }
        }

        protected override void OnDeviceFound(PeripheralDevice device)
        {
            base.OnDeviceFound(device);

            if (!String.IsNullOrEmpty(device.Name))
                AddPeripheral(CreatePeripheral(device, "barcode_scanner"));
        }
    }
}
