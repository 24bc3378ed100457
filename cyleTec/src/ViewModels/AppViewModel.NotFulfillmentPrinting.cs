/*
 * Prints a not-fulfilled order receipt once the printer status check succeeds, running the print
 * and its optional timing logs on a background thread. When the check fails, it clears the
 * printing flag and may force the printer to disconnect.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using cyleTec.DataObjects;
using cyleTec.DomainModels.Commerce;
using cyleTec.Resources;
using cyleTec.Services;
using cyleTec.Utilities;
using cyleTec.Validations;
using cyleTec.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Platform;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.ImageLoader;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.Services.PushNotification;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.ViewModels;
using Plugin.FilePicker;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
 
namespace cyleTec.ViewModels
{
	public partial class AppViewModel: ViewModelBase, IPeripheralListener, IBluetoothListener
	{
		private async void PrintNotFulfillment(OrderData printData, List<OrderDetail> notFulfilledItems)
		{
			// Reconnects if needed; only a result of 0 leads to printing.
			var result = await CheckPrinterStatusAsync(whenDisconnect: true, reconnect: true, forceDisconnect: false, isReconnectByService: true).ConfigureAwait(false);

			if (result == 0)
			{
				// The print is queued and this method does not wait for it to finish.
				ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
				{
					var now = DateTime.Now;
					// The same guid tags the start and end log lines so they can be paired.
					var guid = Guid.NewGuid();
					//Get UUID for log support

					if (CommerceAppSettings.GeneralSettings != null &&
						CommerceAppSettings.GeneralSettings.EnableLogCat)
					{
						LogCatService.Log("PrintNotFulfillmentCore " + guid);
					}
					PrintNotFulfillmentCore(printData, notFulfilledItems, true);
					var finish = DateTime.Now;

					if (CommerceAppSettings.GeneralSettings != null &&
						CommerceAppSettings.GeneralSettings.EnableLogCat)
					{
						// If start is 10:00:00 and finish is 10:00:03.5, the log reads "takes 3.5
						// seconds".
						LogCatService.Log("PrintNotFulfillmentCore end " + guid + " takes " + (finish - now).TotalSeconds + " seconds");
					}
				}, 10);
				// Returning here skips the flag reset and disconnect below.
				return;
			}

			// Only the failed-status path clears the printing flag in this method.
			IsPrinting = false;
			if (!IsAutoDisconnect(printerDevice))
				return;

			// Disconnect errors are swallowed, so a failed status check ends without throwing.
			try
			{
				await DisconnectPrinterAsync(printerDevice, forceDisconnect: true).ConfigureAwait(false);
			}
			catch
			{
				// ignored
			}
		}
	}
}
