/*
 * Search screen for scales on USB serial, built like the EDC finder. Loading rebuilds Items from
 * the USB serial service's available devices as "scale" peripherals on the "serial" interface.
 * Selecting one passes a USB form model with the device's name and address to AddNewScaleViewModel
 * through NavigateToEditor. It keeps the base's add-device text and add-custom form.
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
    public class FindScaleViewModel : FindHardwareViewModel
    {
        #region Properties

        /// <summary>
        /// Resolved from ServiceProvider on each access.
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
                return typeof(AddNewScaleViewModel);
            }
        }
        #endregion

        #region Ctor

        public FindScaleViewModel()
        {
            Title = "Find Scale";
        }
        #endregion

        #region Public methods

        /// <summary>
        /// The listed devices go through this method, which adds the device's HardwareAddress in
        /// PropertiesModel. The CreatePeripheral override below leaves PropertiesModel unset.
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

        protected internal override cyleTec.DomainModels.Commerce.Peripheral CreatePeripheral(PeripheralDevice device, string peripheralType)
        {
            var peripheral = CreatePeripheral(peripheralType, "serial");
            peripheral.Name = device.Name;
            peripheral.Address = device.Address;

            return peripheral;
        }

        /// <summary>
        /// The interface is always "serial", whatever the form model holds. Address comes from the
        /// form's HardwareAddress.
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

            // A fresh list replaces Items after the base runs, which discards the items argument.
            // Each available USB device then becomes one peripheral.
            Items = new List<Peripheral>();
            foreach (var device in UsbSerialService.GetAvailableDevices())
            {
                var peripheral = CreateUsbPeripheral(device, "scale");
                this.AddPeripheral(peripheral);
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            // A parameter that is not a Peripheral, including null, is ignored. Otherwise the
            // peripheral's Address becomes HardwareAddress, which AddNewScaleViewModel.Navigated
            // copies into its Item.
            var peripheral = parameter as Peripheral;
            if (peripheral != null)
            {
                var formModel = new AddNewHardwareFormModel
                {
                    Name = peripheral.Name
                };
                formModel.HardwareAddress = peripheral.Address;
                formModel.InterfaceTypeModel = InterfaceTypeModel.Usb;
                this.NavigateToEditor(formModel);
            }
        }

        #endregion
    }
}
