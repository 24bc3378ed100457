/*
 * Base for screens that find peripherals over Ethernet, with the same listener shape as the
 * Bluetooth finder. LoadDataAsync only returns an empty collection and OnDataLoaded does nothing,
 * so loading adds no peripherals. The explicit IEthernetDiscoveryListener members forward the
 * start, found and finish callbacks to protected virtual methods, which set IsLoading or leave the
 * handling of found devices to subclasses.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models.FormsModel;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using Intersoft.Fensalix.Data;
using cyleTec.ViewModels;


namespace cyleTec.Core.ViewModels
{
    public class FindEthernetHardwareViewModel : FindHardwareViewModel, IEthernetDiscoveryListener
    {
        #region Properties

        public IEthernetService EthernetService
        {
            get
            {
                return ServiceProvider.GetService<IEthernetService>();
            }
        }
        #endregion

        #region Overrided Methods

        /// <summary>
        /// Discovered devices are typed "ethernet" and carry no PropertiesModel.
        /// </summary>
        protected internal override cyleTec.DomainModels.Commerce.Peripheral CreatePeripheral(PeripheralDevice device, string peripheralType)
        {
            var peripheral = CreatePeripheral(peripheralType, "ethernet");
            peripheral.Name = device.Name;
            peripheral.Address = device.Address;

            return peripheral;
        }

        /// <summary>
        /// The form model's own InterfaceType is used, so the peripheral keeps whatever interface
        /// the form holds.
        /// </summary>
        protected internal override cyleTec.DomainModels.Commerce.Peripheral CreatePeripheral(AddNewHardwareFormModel newHardwareModel, string peripheralType)
        {
            var peripheral = CreatePeripheral(peripheralType, newHardwareModel.InterfaceType);
            peripheral.Name = newHardwareModel.Name;
            peripheral.Address = newHardwareModel.HardwareAddress;

            return peripheral;
        }

        /// <summary>
        /// No discovery is started here. The method has no await and returns an already completed
        /// empty collection.
        /// </summary>
        protected override async Task<IEnumerable<Peripheral>> LoadDataAsync()
        {
            return new System.Collections.ObjectModel.ObservableCollection<Peripheral>();
        }

        protected override void OnDataLoaded(IEnumerable<Peripheral> items)
        {
        }
        #endregion

        /// <summary>
        /// Empty hook for subclasses that turn found devices into peripherals.
        /// </summary>
        protected virtual void OnDeviceFound(PeripheralDevice device)
        {
        }

        protected virtual void OnDiscoveryFinish()
        {
            // When nothing has been found, LoadDataAsync is called again, which here only yields
            // an empty collection. IsLoading stays as it was set at discovery start.
            if (Items == null || Items.Count() == 0)
            {
                LoadDataAsync();
            }
            else
            {
                this.IsLoading = false;
            }
        }

        protected virtual void OnDiscoveryStart()
        {
            this.IsLoading = true;
        }

        #region IEthernetDiscoveryListener Members

        void IEthernetDiscoveryListener.OnDeviceFound(PeripheralDevice device)
        {
            this.OnDeviceFound(device);
        }

        void IEthernetDiscoveryListener.OnDiscoveryFinish()
        {
            this.OnDiscoveryFinish();
        }

        void IEthernetDiscoveryListener.OnDiscoveryStart()
        {
            this.OnDiscoveryStart();
        }

        #endregion
    }
}
