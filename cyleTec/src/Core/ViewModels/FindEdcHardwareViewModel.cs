/*
 * Search screen for EDC devices on USB serial. When data loads, it rebuilds Items from every
 * device the USB serial service reports, each as an "edc" peripheral on the "serial" interface.
 * Choosing one builds an AddNewHardwareFormModel from the device's name and address and hands it
 * to the editor, AddNewEdcViewModel, through NavigateToEditor. Adding a custom device starts from
 * a form with the USB interface preselected.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models.FormsModel;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Intersoft.Fensalix.Data;
using cyleTec.ViewModels;


namespace cyleTec.Core.ViewModels
{
    public class FindEdcHardwareViewModel : FindHardwareViewModel
    {
        #region Properties

        /// <summary>
        /// Fetched from ServiceProvider on each access rather than stored.
        /// </summary>
        public IUsbSerialService UsbSerialService
        {
            get
            {
                return ServiceProvider.GetService<IUsbSerialService>();
            }
        }

        protected override Type EditorType
        {
            get
            {
                return typeof(AddNewEdcViewModel);
            }
        }

        public override string AddDeviceText
        {
            get
            {
                return "Add New Edc";
            }
        }

        #endregion

        #region Ctor

        public FindEdcHardwareViewModel()
        {
            Title = "Find Integrated Edc";
        }
        #endregion

        #region Public methods

        protected override AddNewHardwareFormModel InitializeAddCustomHardware()
        {
            return new AddNewHardwareFormModel
            {
                IsCustom = true,
                InterfaceTypeModel = InterfaceTypeModel.Usb
            };
        }

        /// <summary>
        /// Used for the listed USB devices. Unlike the CreatePeripheral override below, it also
        /// stores the device's HardwareAddress in PropertiesModel.
        /// </summary>
        protected virtual Peripheral CreateUsbPeripheral(PeripheralDevice device, string peripheralType)
        {
            var peripheral = CreatePeripheral(peripheralType, "serial");
            peripheral.Name = device.Name;
            peripheral.Address = device.Address;
            peripheral.PropertiesModel = new PeripheralProperties
            {
                HardwareAddress = device.HardwareAddress
            };

            return peripheral;
        }

        /// <summary>
        /// Sets only the name and address; no PropertiesModel is attached here.
        /// </summary>
        protected internal override cyleTec.DomainModels.Commerce.Peripheral CreatePeripheral(PeripheralDevice device, string peripheralType)
        {
            var peripheral = CreatePeripheral(peripheralType, "serial");
            peripheral.Name = device.Name;
            peripheral.Address = device.Address;

            return peripheral;
        }

        /// <summary>
        /// The interface is always "serial" and the form model's interface choice is not read.
        /// Address takes the form's HardwareAddress.
        /// </summary>
        protected internal override cyleTec.DomainModels.Commerce.Peripheral CreatePeripheral(AddNewHardwareFormModel newHardwareModel, string peripheralType)
        {
            var peripheral = CreatePeripheral(peripheralType, "serial");
            peripheral.Name = newHardwareModel.Name;
            peripheral.Address = newHardwareModel.HardwareAddress;

            return peripheral;
        }

        protected override void OnDataLoaded(IEnumerable<Peripheral> items)
        {
            base.OnDataLoaded(items);

            // Items is replaced by a fresh list after the base runs. The items argument and
            // anything already in Items are discarded before the USB devices are added.
            Items = new List<Peripheral>();
            foreach (var device in UsbSerialService.GetAvailableDevices())
            {
                var peripheral = CreateUsbPeripheral(device, "edc");
                this.AddPeripheral(peripheral);
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            var peripheral = parameter as Peripheral;
            if (peripheral != null)
            {
                var formModel = new AddNewHardwareFormModel
                {
                    Name = peripheral.Name
                };
                // Address becomes the form's HardwareAddress, which AddNewEdcViewModel.Navigated
                // copies into its Item. The interface is fixed to USB.
                formModel.HardwareAddress = peripheral.Address;
                formModel.InterfaceTypeModel = InterfaceTypeModel.Usb;
                this.NavigateToEditor(formModel);
            }
        }

        #endregion
    }
}
