/*
 * Add-hardware screen for point-of-order devices: it builds a "point_order" peripheral through the
 * find-hardware screen, then attaches the hardware address and port entered in the form.
 */
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using Intersoft.Fensalix;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// AddNewHardwareViewModel for Point of Order
    /// </summary>
    public class AddNewPointOfOrderViewModel : AddNewHardwareViewModel
    {
        public AddNewPointOfOrderViewModel()
        {
            Title = Resources.GetString("AddPointOfOrder");
        }

        /// <summary>
        /// Gets the AddNewPointOfOrderFormMetadata.
        /// </summary>
        public override System.Type FormMetadataType
        {
            get { return typeof(AddNewPointOfOrderFormMetadata); }
        }

        protected override Peripheral CreatePeripheral()
        {
            if (SenderViewModel != null)
            {
                var operater = SenderViewModel.CreatePeripheral(Item, "point_order");
                // Unlike barcode scanners and card readers, this peripheral gets a properties
                // object, whose HardwareAddress and Port are set from the form model Item.
                operater.PropertiesModel = new PeripheralProperties()
                {
                    HardwareAddress = Item.HardwareAddress,
                    Port = Item.Port,
                };

                return operater;
            }
            return null;
        }
    }
}
