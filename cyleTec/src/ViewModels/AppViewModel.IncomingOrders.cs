using Intersoft.Fensalix;

using cyleTec.DomainModels.Commerce;
using System.Threading.Tasks;
using cyleTec.DomainModels;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework.Services;
using cyleTec.Services;
using Intersoft.AppFramework.Models;
using System;
using System.Linq;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity;

#if WPF
using System.Windows.Threading;
#elif NETFX_CORE
using Windows.UI.Core;
using Windows.UI.Xaml;
#endif
using Intersoft.AppFramework.Security;
using Intersoft.Fensalix.Data.SQLite;
using System.Collections.Generic;
using System.Text;
using Intersoft.Fensalix.UI.Controls;
using cyleTec.Converters;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Logging;
using cyleTec.Diagnostics;
using cyleTec.Utilities;


namespace cyleTec.ViewModels {
    public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener {
		private async Task<bool> CheckOrderAsync(List<Order> pooOrders)
		{
			if (pooOrders == null || pooOrders.Count == 0)
				return true;

			var poOrders = pooOrders.ToList();
			var sqliteService = ServiceProvider.GetService<ISQLiteService>();
			string databaseFilename = "cyleTec.db3";
			var database = sqliteService.OpenConnection(databaseFilename);

			StringBuilder poOrderIdsSB = new StringBuilder("SELECT [Order].[OrderId], [Order].[Status] FROM [Order] WHERE ");
			int index = 0;
			foreach (var poOrder in poOrders)
			{
				index++;
				poOrderIdsSB.Append("[Order].[OrderId] = '");
				poOrderIdsSB.Append(poOrder.OrderId.ToString());
				poOrderIdsSB.Append("' ");
				if (index < poOrders.Count)
					poOrderIdsSB.Append(" or ");
			}

			bool changed = false;
			var posOrdersResult = await database.QueryAsync<Order>(poOrderIdsSB.ToString());
			if (posOrdersResult != null && posOrdersResult.Any())
			{
				var posOrders = posOrdersResult.ToList();

				foreach (var posOrder in posOrders) { 
					var changeStatus = false;
					var poOrder = poOrders.FirstOrDefault(o => o.OrderId == posOrder.OrderId);
					if (poOrder != null) { 
						if (posOrder.Status == "completed" && poOrder.Status == "draft") {
							poOrder.Status = "completed";
							changeStatus = true;
						}
						else if(posOrder.Status == "void" && poOrder.Status == "draft") {
							poOrder.Status = "void";
							changeStatus = true;
						} 
						else if (posOrder.Status != poOrder.Status)	{
							Logger.Error("Check Order | POO and POS order have different status. POO : " + poOrder.Status + " POS " + posOrder.Status);
						}
					}
					
					if (changeStatus) {
						changed = true;
						pooOrders.Remove(poOrder);
					}
					else if (this.IsRestaurant() 
						&& CommerceAppSettings.GeneralSettings.CheckOutAutomaticallyAfterPayment 
						&& poOrder != null && poOrder.Status == "completed") {
						pooOrders.Remove(poOrder);
					}
				}

				if (changed) {
					var result = await OrderViewModel.OrderRepository.SaveChangesAsync ();
				}
			}

			return false;
		}

    public void ShowNewOrderDialog(Guid orderId) {
			var order = AllOnlineOrders.Where(o => o.OrderId == orderId).FirstOrDefault();
			if (order == null || ShowingNewOrderDialog == true || this.DialogPresenter == null) {
				if (!(orderId == System.Guid.Empty && IsShowingScheduledOrder)) { 
					IsPlayingNotification = false;
				}
				return;
			}

			ShowingNewOrderDialog = true;
			IsPlayingNotification = true;

            this.DialogPresenter.Show<NewOnlineOrderDialogViewModel>(
				new NavigationParameter(order) { 
					{ "DialogMessage", Resources.Localization.NewOrderDialogMessage },
					{ "Order", order }
				},
				new DialogOptions() {
					Title = String.Format(Resources.Localization.NewOrderDialogTitle, order.OrderNumber),
					HideButtons = true
				},
				async dialogResult => {
					IsPlayingNotification = false;
					ShowingNewOrderDialog = false;
					var newOrderVM = dialogResult.ViewModel as NewOnlineOrderDialogViewModel;
					if (newOrderVM.IsReview) {
						OrderIdToReview = order.OrderId;
						IsShowingScheduledOrder = newOrderVM.IsScheduled;
						this.DialogPresenter.Show<OnlineOrderListViewModel>(
							new NavigationParameter(order.OrderId),
							new DialogOptions() { HideButtons = true },
							res => { IsShowingScheduledOrder = false; OrderIdToReview = Guid.Empty; });
					}
				});
		}

		public async void ExecutePrintRegisterShift(List<RegisterShiftTransaction> transactions, RegisterShift registerShift, List<TransactionGroup> printData, RegisterShiftDataModel registerShiftData, bool retry, List<TransactionGroup> printDataOnline) { 
			bool isRetryAttempt = false;
			PeripheralDevice printerDevice = RegisterDevice.PrinterConfiguration.SelectedDevice;
			Action<int> printResultCallback = null;
			if (retry) {
				try {
					isRetryAttempt = true;
					if (IsAutoConnect(printerDevice)) {
						// AutoConnect
						printResultCallback = async result => {
							if (result == 0) {
								ServiceProvider.GetService<Intersoft.Fensalix.IViewService>().RunOnBackgroundThread(
									delegate () {
										var printStartTime = DateTime.Now;
										var printId = Guid.NewGuid();
										if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
											LogCatService.Log("PrintRegisterShift" + printId.ToString());

										ExecutePrintRegisterShift(transactions, registerShift, printData, registerShiftData, false, printDataOnline);

										var printEndTime = DateTime.Now;
										if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
											LogCatService.Log("PrintRegisterShift end " + printId.ToString() + " takes " + (printEndTime - printStartTime).TotalSeconds.ToString() + " seconds");
									}, 10);
								return;
							}

							IsPrinting = false;
							if (IsAutoDisconnect(printerDevice)) {
								try {
									await DisconnectPrinterAsync(printerDevice, true, false);
								} catch {
								}
							}
						};
						if (RegisterDevice.PrinterConfiguration.AutoConnect || RegisterDevice.PrinterConfiguration.AutoConnectIfNeeded) {
							if (!RegisterDevice.PrinterConfiguration.AutoDisconnect) {
								printResultCallback(0);
								return;
							}
							await ConnectPrinterAsync(printerDevice, true);
						}
					}
				} catch (Exception ex) {
					if (IsAutoConnect(printerDevice) && printResultCallback != null) {
						CommandBarVisible = true;
						IsPrinting = false;
						await DisconnectPrinterAsync(printerDevice, true, false);
					}
				}
			}

			CurrencyFormatConverter currencyConverter = new CurrencyFormatConverter();
			
			var createdBy = registerShift.OpenedByUserName;

			var userResult = await UserRepository.SelectAsync(o => o.UserName == createdBy);
			if (userResult != null) {
				var user = userResult.Results.FirstOrDefault();
				if (user != null && user.UserName != AppManager.CurrentUser.UserName)
						createdBy = user.UserName.ToString();
			}
			ReceiptTemplate receiptTemplate = RegisterDevice.PrinterConfiguration.SelectedDevice.SelectedReceiptTemplate;
			await ExecutePrintCore(null, GeneratePrintData(transactions, registerShift, printData), retry);
		}
    }
}
