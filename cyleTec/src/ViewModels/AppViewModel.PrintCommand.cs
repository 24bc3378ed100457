using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Services;

namespace cyleTec.ViewModels
{
	public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener
	{
		private async void ExecutePrintCommand(object parameter, OrderData printData, bool orderAndReceiptPrinter, bool retry, int copyNumber)
		{
			// The delay stays 0 when no printer is selected or the printer is idle.
			int after = 0;
			if (MainPeripheralModel.SelectedPrinterDevice != null)
			{
				// Which busy flag is checked depends on the mode: IsReceiptPrinting for the shared
				// order-and-receipt printer, IsPrinting otherwise.
				if ((!orderAndReceiptPrinter && IsPrinting) || (orderAndReceiptPrinter && IsReceiptPrinting))
				{
					// Wait 3 seconds before printing when the chosen printer is still busy, or 5
					// seconds on a retry.
					after = 3000;

					if (retry)
					{
						after = 5000; 
					}     
				}
			}

			var printDone = new TaskCompletionSource<bool>();
			ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(async () =>
			{
				var dtStart = DateTime.Now;
				// This id pairs the start and end log lines of one print run.
				var strId = Guid.NewGuid();
				if (CommerceAppSettings.GeneralSettings != null &&
					CommerceAppSettings.GeneralSettings.EnableLogCat)
					LogCatService.Log("ExecutePrintCore " + strId);
                try
                {
                    await ExecutePrintCore(parameter, printData, retry, false, copyNumber, null);
                }
                finally
                {
                    printDone.TrySetResult(true);
                }

                var dtEnd = DateTime.Now;
                if (CommerceAppSettings.GeneralSettings != null &&
                    CommerceAppSettings.GeneralSettings.EnableLogCat)
					LogCatService.Log("ExecutePrintCore end " + strId + " takes " + (dtEnd - dtStart).TotalSeconds + " seconds");
			}, after);

			try
			{
				// Both busy flags are cleared only in order-and-receipt mode.
				if (orderAndReceiptPrinter)
				{
					IsPrinting = false;
					IsReceiptPrinting = false;
				}

				if (IsAutoDisconnect(MainPeripheralModel.SelectedPrinterDevice))
				{
					// Disconnect failures are ignored so that printing still counts as finished.
					await printDone.Task;
					await System.Threading.Tasks.Task.Run(async () =>
					{
						try
						{
                            await DisconnectPrinterAsync(MainPeripheralModel.SelectedPrinterDevice, true, false);
						}
						catch
						{

						}
					});
				}
			}
			catch (Exception)
			{
			}
		}

#if false // repeat: another version of ExecutePrintCore, which AppViewModel.PrintCore.cs holds and its callers fit (one passes orderAndReceiptPrinter by name without copyNumber)
		private async Task ExecutePrintCore(object parameter, OrderData printData, bool retry, bool isAutomatically, int copyNumber, Peripheral orderAndReceiptPrinter = null)
		{
			AppEcosystemListing ecosystemListing = await AppEcosystemService.GetAppEcosystemListingAsync();

			CommerceAppSettings appCommerceAppSettings = this.CommerceAppSettings;

			ReceiptTemplate receiptTemplate = GetReceiptTemplate();
			var printOrderItems = new List<OrderDetail>();
			if (parameter is OrderData)
			{
				var refundedItem = ((OrderData)parameter).RefundOrderItems.FirstOrDefault();

				if (refundedItem != null)
				{
					// Only the line matching the first refunded item is kept. printData.OrderItems
					// is overwritten, so the caller's object loses its other items.
					printOrderItems = printData.OrderItems.Where(o => o.OrderDetailId == refundedItem.OrderDetailId).ToList();
					printData.OrderItems = printOrderItems;
				}
			}

			if (receiptTemplate == null)
			{
				ServiceProvider.GetService<IViewService>().RunOnDispatcher(() =>
				{
					if (orderAndReceiptPrinter != null)
						PrintContent(parameter, printData, null, ecosystemListing.Outlet, null, isAutomatically, 0, CommerceAppSettings.GeneralSettings.ReceiptRowInterval, MainPeripheralModel.SelectedCyreDexSettings);
					else
					{
						// If customer info is disabled, the kitchen printout gets this empty order
						// instead of printData.
						var order = new OrderData();
						if (appCommerceAppSettings != null && appCommerceAppSettings.CommerceAppModel.IsCustomerInfoEnabled)
						{
							order = printData;

							if (parameter is OrderData)
							{
								// Refund items are copied onto the order only when the parameter
								// has some.
								if (((OrderData)parameter).RefundOrderItems.Count > 0)
									order.RefundOrderItems = ((OrderData)parameter).RefundOrderItems;
							}
						}

						PrintKitchenContent(orderAndReceiptPrinter != null ? printData : order, null, copyNumber,
							MainPeripheralModel.SelectedCyreDexSettings);
					}
				});
			}
			else
			{
				User user = await OutletService.GetUserAsync();

				// The template is filled with the user first, then the waiter, then the outlet.
				this.ConfigureReceiptTemplate(user, receiptTemplate);

				User waiter = null;
				// The waiter is fetched only when the waiter name is shown; otherwise null is
				// passed to PrintContent.
				if (appCommerceAppSettings.CommerceAppModel.ShowWaiterName)
				{
					waiter = await OutletService.GetWaiterAsync();
					this.ConfigureReceiptTemplate(waiter, receiptTemplate);
				}

				Outlet outlet = await OutletService.GetOutletAlwaysAsync();
				if (outlet != null)
				{
					ConfigureReceiptTemplate(outlet, receiptTemplate);
				}

				ServiceProvider.GetService<IViewService>().RunOnDispatcher(() =>
				{
					PrintContent(parameter,
						printData,
						receiptTemplate,
						ecosystemListing.Outlet,
						waiter,
						isAutomatically,
						0,
						CommerceAppSettings.GeneralSettings.ReceiptRowInterval,
						MainPeripheralModel.SelectedCyreDexSettings);
				});
			}
		}
#endif
    }
}
