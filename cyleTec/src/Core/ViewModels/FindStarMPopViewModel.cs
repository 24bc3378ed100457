/*
 * Finds mPOP units by Bluetooth discovery and opens the mPOP editor with a Bluetooth printer form
 * for the chosen one. Navigated builds the printer roles from the caller's string list before the
 * base navigation starts loading, so both form builders can read them. Discovery results pass
 * through OnDeviceFound, which keeps only names that begin with "STAR mPOP" and renames them
 * before adding. Selection skips the base hand-back to the hardware list and goes straight to the
 * editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.AppFramework;
using Intersoft.CrossConnect.Commerce.Configuration;
using Intersoft.CrossConnect.Commerce.Resources;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.Models.FormsModel;

namespace cyleTec.Core.ViewModels
{
    public class FindStarMPopViewModel : FindBluetoothHardwareViewModel
    {
        /// <summary>
        /// Set by Navigated. Both form builders call FirstOrDefault on it, so it must be set before
        /// either runs.
        /// </summary>
        List<PrinterTypeModel> AvailablePrinterTypes
        {
            get;
            set;
        }

        public FindStarMPopViewModel()
        {
            Title = Resources.GetString("AddMPop");
        }

        public override string AddDeviceText
        {
            get
            {
                return Resources.GetString("AddMPop");
            }
        }

        protected override Type EditorType
        {
            get
            {
                return typeof(AddNewStarMPopViewModel);
            }
        }

        /// <summary>
        /// Uses the same role mapping as the printer screen, but only Label is appended after the
        /// caller's roles. For example, ["all"] yields All, Label. When the data is not a string
        /// list, the role list stays empty.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            var list = new List<PrinterTypeModel>();
            var items = parameter.Data as List<string>;

            if (items != null)
            {
                if (items.Contains("receipt"))
                {
                    list.Add(PrinterTypeModel.Receipt);
                }

                if (items.Contains("order"))
                {
                    list.Add(PrinterTypeModel.Order);
                }

                if (items.Contains("kitchen"))
                {
                    list.Add(PrinterTypeModel.Kitchen);
                }

                if (items.Contains("kitchen_receipt"))
                {
                    list.Add(PrinterTypeModel.KitchenAndReceipt);
                }

                if (items.Contains("order_receipt"))
                {
                    list.Add(PrinterTypeModel.OrderAndReceipt);
                }

                if (items.Contains("all"))
                {
                    list.Add(PrinterTypeModel.All);
                }

                list.Add(PrinterTypeModel.Label);
            }

            AvailablePrinterTypes = list;

            base.Navigated(parameter);
        }

        /// <summary>
        /// This override does not call the base, so the device goes to the editor instead of back
        /// to the hardware list. Its Address becomes the Bluetooth hardware address, and no port is
        /// set.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            var device = parameter as Peripheral;

            if (device != null)
            {
                var model =
                    new AddNewHardwareFormModel
                {
                    Name = device.Name,
                    InterfaceTypeModel = InterfaceTypeModel.Bluetooth,
                    HardwareAddress = device.Address,
                    PaperSizeModel = PaperSizeModel.Narrow,
                    PrinterTypes = AvailablePrinterTypes,
                    PrinterTypeModel = AvailablePrinterTypes.FirstOrDefault()
                };

                model.PrintEachItemSeparately = true;

                NavigateToEditor(model);
            }
        }

        /// <summary>
        /// The hand-entry form is Bluetooth with no address or port, narrow paper, and the first
        /// role selected, or no role if the list is empty.
        /// </summary>
        protected override AddNewHardwareFormModel InitializeAddCustomHardware()
        {
            var model = new AddNewHardwareFormModel
            {
                IsCustom = true,

                InterfaceTypeModel = InterfaceTypeModel.Bluetooth,

                PaperSizeModel = PaperSizeModel.Narrow,

                PrinterTypes = AvailablePrinterTypes,

                PrinterTypeModel = AvailablePrinterTypes.FirstOrDefault()
            };

            return model;
        }

        protected override void OnDeviceFound(PeripheralDevice device)
        {
            base.OnDeviceFound(device);


            // The prefix check is case-sensitive, and unnamed devices are skipped before
            // StartsWith runs.
            if (!String.IsNullOrEmpty(device.Name) && device.Name.StartsWith("STAR mPOP"))
            {
                // Replace STAR with cyleTec
                var peripheral = CreatePeripheral(device, "star_mpop");

                // Every case-sensitive occurrence is replaced, so "STAR mPOP-1A" becomes "cyleTec
                // mPOP-1A".
                peripheral.Name = peripheral.Name.Replace("STAR", "cyleTec");

                AddPeripheral(peripheral);
            }
        }
    }
}
