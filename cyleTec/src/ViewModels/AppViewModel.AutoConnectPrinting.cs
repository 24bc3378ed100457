#region

using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Licensing;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DataAccess;
using cyleTec.DataAccess.CyleTecAccess;
using cyleTec.DataAccess.PrinterAccess.ESCPOS;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Commerce.Taxation;
using cyleTec.DomainModels.PrinterSupport;
using cyleTec.Utilities;
#if !Mac
using cyleTec.Infrastructure;
using cyleTec.Views.Customers;
using cyleTec.Views.Payment;
using cyleTec.Views.Printing;
using cyleTec.Views.Sales;
using cyleTec.Views.Settings;
using cyleTec.Views.Stocks;
using cyleTec.Views.Transactions;
using Intersoft.Fensalix.Azure;
#endif

using StringResources = cyleTec.Resources.AppResources;
using Intersoft.Fensalix.UI.Commands;
#endregion

namespace cyleTec.ViewModels
{
    public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener
    {
        #region Printing

        public void PrintYapBarcode(byte[] data, OrderData printData, bool isAutoDisconnect, PeripheralDevice printerDevice)
        {
            ConnectPrinter(printerDevice, async result =>
            {
                if (result == 0)
                {
                    var com = Intersoft.Fensalix.ServiceProvider.GetService<IViewService>();
                    com.RunOnBackgroundThread(() =>
                    {
                        var dtStart = DateTime.Now;
                        var guid = Guid.NewGuid();
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log("PrintYapBarcode " + guid);
                        }
                        PrintYapBarcode(data, printData, true);

                        var dtEnd = DateTime.Now;
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log($"PrintYapBarcode end {guid}" + " takes " + (dtEnd - dtStart).TotalSeconds + " seconds");
                        }
                    }, 10);
                    return;
                }

                IsPrinting = false;

                if (IsAutoDisconnect(printerDevice) == false)
                {
                    return;
                }

                try
                {
                    await DisconnectPrinterAsync(printerDevice, true);
                }
                catch
                {
                }
            });
        }

        public void PrintRefund(OrderData printData, decimal totalRefundAmount, decimal taxRefund, List<OrderProperty> properties, List<Transaction> refundedTransactions, bool isAutodisconnect, PeripheralDevice printerDevice)
        {
            ConnectPrinter(printerDevice, async result =>
            {
                if (result == 0)
                {
                    var com = Intersoft.Fensalix.ServiceProvider.GetService<IViewService>();
                    com.RunOnBackgroundThread(() =>
                    {
                        var dtStart = DateTime.Now;
                        var guid = Guid.NewGuid();
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log("PrintRefundCore " + guid);
                        }
                        PrintRefundCore(printData, totalRefundAmount, taxRefund, properties, refundedTransactions, true);

                        var dtEnd = DateTime.Now;
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log($"PrintRefundCore end {guid}" + " takes " + (dtEnd - dtStart).TotalSeconds + " seconds");
                        }
                    }, 10);
                    return;
                }

                IsPrinting = false;

                if (IsAutoDisconnect(printerDevice) == false)
                {
                    return;
                }

                try
                {
                    await DisconnectPrinterAsync(printerDevice, true);
                }
                catch
                {
                }
            });
        }

        public void PrintOrder(OrderData printData, bool isAutodisconnect, PeripheralDevice printerDevice)
        {
            ConnectPrinter(printerDevice, async result =>
            {
                if (result == 0)
                {
                    var com = Intersoft.Fensalix.ServiceProvider.GetService<IViewService>();
                    com.RunOnBackgroundThread(() =>
                    {
                        var dtStart = DateTime.Now;
                        var guid = Guid.NewGuid();
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log("PrintOrderCore " + guid);
                        }
                        PrintOrderCore(printData, true, false, true);

                        var dtEnd = DateTime.Now;
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log($"PrintOrderCore end {guid}" + " takes " + (dtEnd - dtStart).TotalSeconds + " seconds");
                        }
                    }, 10);
                    return;
                }

                IsPrinting = false;

                if (IsAutoDisconnect(printerDevice) == false)
                {
                    return;
                }

                try
                {
                    await DisconnectPrinterAsync(printerDevice, true);
                }
                catch
                {
                }
            });
        }

        public void PrintKitchen(OrderData printData, int currentindex, int maxIndex, bool isAutomatically, bool isAutodisconnect, PeripheralDevice printerDevice)
        {
            ConnectPrinter(printerDevice, async result =>
            {
                if (result == 0)
                {
                    var com = Intersoft.Fensalix.ServiceProvider.GetService<IViewService>();
                    com.RunOnBackgroundThread(async () =>
                    {
                        var dtStart = DateTime.Now;
                        var guid = Guid.NewGuid();
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log("PrintKitchenCore " + guid);
                        }
                        await PrintKitchenCore(printData, currentindex, maxIndex, true, isAutomatically, true, false);

                        var dtEnd = DateTime.Now;
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log($"PrintKitchenCore end {guid}" + " takes " + (dtEnd - dtStart).TotalSeconds + " seconds");
                        }
                    }, 10);
                    return;
                }

                IsPrinting = false;

                if (IsAutoDisconnect(printerDevice) == false)
                {
                    return;
                }

                try
                {
                    await DisconnectPrinterAsync(printerDevice, true);
                }
                catch
                {
                }
            });
        }

        public void PrintJalrania(CyleTecPayInfo cyleTecPayInfo, bool isAutodisconnect, PeripheralDevice printerDevice)
        {
            ConnectPrinter(printerDevice, async result =>
            {
                if (result == 0)
                {
                    var com = Intersoft.Fensalix.ServiceProvider.GetService<IViewService>();
                    com.RunOnBackgroundThread(() =>
                    {
                        var dtStart = DateTime.Now;
                        var guid = Guid.NewGuid();
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log("PrintJalrania" + guid);
                        }
                        PrintJalrania(cyleTecPayInfo, true);

                        var dtEnd = DateTime.Now;
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log($"PrintJalrania end {guid}" + " takes " + (dtEnd - dtStart).TotalSeconds + " seconds");
                        }
                    }, 10);
                    return;
                }

                IsPrinting = false;

                if (IsAutoDisconnect(printerDevice) == false)
                {
                    return;
                }

                try
                {
                    await DisconnectPrinterAsync(printerDevice, true);
                }
                catch
                {
                }
            });
        }

        public void PrintGoSwiff(CyleTecPayInfo cyleTecPayInfo, bool isAutodisconnect, PeripheralDevice printerDevice)
        {
            ConnectPrinter(printerDevice, async result =>
            {
                if (result == 0)
                {
                    var com = Intersoft.Fensalix.ServiceProvider.GetService<IViewService>();
                    com.RunOnBackgroundThread(() =>
                    {
                        PrintGoSwiff(cyleTecPayInfo, true);
                    }, 10);
                    return;
                }

                IsPrinting = false;

                if (IsAutoDisconnect(printerDevice) == false)
                {
                    return;
                }

                try
                {
                    await DisconnectPrinterAsync(printerDevice, true);
                }
                catch
                {
                }
            });
        }

        public void PrintFulfillment(OrderData printData, List<OrderDetail> itemsToFulfill, bool isAutodisconnect, PeripheralDevice printerDevice)
        {
            ConnectPrinter(printerDevice, async result =>
            {
                if (result == 0)
                {
                    var com = Intersoft.Fensalix.ServiceProvider.GetService<IViewService>();
                    com.RunOnBackgroundThread(() =>
                    {
                        var dtStart = DateTime.Now;
                        var guid = Guid.NewGuid();
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log("PrintFulfillmentCore " + guid);
                        }
                        PrintFulfillmentCore(printData, itemsToFulfill, true);

                        var dtEnd = DateTime.Now;
                        if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            LogCatService.Log($"PrintFulfillmentCore end {guid}" + " takes " + (dtEnd - dtStart).TotalSeconds + " seconds");
                        }
                    }, 10);
                    return;
                }

                IsPrinting = false;

                if (IsAutoDisconnect(printerDevice) == false)
                {
                    return;
                }

                try
                {
                    await DisconnectPrinterAsync(printerDevice, true);
                }
                catch
                {
                }
            });
        }
#endregion
    }
}
