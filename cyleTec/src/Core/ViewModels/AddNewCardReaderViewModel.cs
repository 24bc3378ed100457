/*
 * Add-hardware screen for card readers that follows the same flow as the barcode scanner screen,
 * differing only in title, form metadata and the "card_reader" type passed when the find-hardware
 * screen builds the peripheral.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using Intersoft.Fensalix;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// AddNewHardwareViewModel for Card Reader
    /// </summary>
    public class AddNewCardReaderViewModel : AddNewHardwareViewModel
    {
        public AddNewCardReaderViewModel()
        {
            Title = Resources.GetString("AddCardReader");
        }

        /// <summary>
        /// Gets the AddNewCardReaderFormMetadata.
        /// </summary>
        public override System.Type FormMetadataType
        {
            get { return typeof(AddNewCardReaderFormMetadata); }
        }

        protected override Peripheral CreatePeripheral()
        {
            // Null is returned when navigation recorded no sender screen.
            if (SenderViewModel != null)
            {
                return SenderViewModel.CreatePeripheral(Item, "card_reader");
            }

            return null;
        }
    }
}
