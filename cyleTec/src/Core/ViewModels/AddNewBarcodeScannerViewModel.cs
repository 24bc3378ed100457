/*
 * Add-hardware screen for barcode scanners: it sets its own title and form metadata type, and
 * builds its peripheral through the find-hardware screen that opened it, tagged with the
 * "barcode_scanner" type.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using Intersoft.Fensalix;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// AddNewHardwareViewModel for Barcode Scanner
    /// </summary>
    public class AddNewBarcodeScannerViewModel : AddNewHardwareViewModel
    {
        public AddNewBarcodeScannerViewModel()
        {
            Title = Resources.GetString("AddBarcodeScanner");
        }

        /// <summary>
        /// Gets the AddNewBarcodeScannerFormMetadata.
        /// </summary>
        public override System.Type FormMetadataType
        {
            get { return typeof(AddNewBarcodeScannerFormMetadata); }
        }

        protected override Peripheral CreatePeripheral()
        {
            // Without a sender screen there is nothing to build the peripheral from, so null is
            // returned.
            if (SenderViewModel != null)
            {
                return SenderViewModel.CreatePeripheral(Item, "barcode_scanner");
            }

            return null;
        }
    }
}
