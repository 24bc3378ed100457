/*
 * Shows the connection state of the peripheral devices in AppViewModel.DeviceConnections together
 * with the status of syncing orders to the cloud. Navigated registers this view model as a
 * peripheral listener with the socket service, starts the status check and fills the list; Dispose
 * removes the listener and the AppViewModel handler. Connection callbacks refresh the matching
 * row. A DtoQueueCompleted property change on AppViewModel shows a result message and recomputes
 * the status from files in local storage.
 */
#region Using Directives

using System;
using System.Linq;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Threading;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.UsbPrint;
using Intersoft.Fensalix.Containers;

using cyleTec.Models;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services;

#endregion

namespace cyleTec.ViewModels
{
	public class PeripheralStatusListViewModel : EditableListViewModelBase<DeviceConnection>, IPeripheralListener
	{
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();

            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();

            }
        }

        public DelegateCommand SyncInfoCommand { get; set; }
        public DelegateCommand ConnectAllCommand { get; set; }
        public DelegateCommand CloseCommand { get; set; }

        /// <summary>
        /// Looked up from ServiceProvider on each access rather than stored.
        /// </summary>
        public IBarcodeScannerService BarcodeScannerService
        {
            get
            {
                return ServiceProvider.GetService<IBarcodeScannerService>();

            }
        }

        public IPrinterService PrinterService
        {
            get
            {
                return ServiceProvider.GetService<IPrinterService>();

            }
        }

        public ISocketService SocketService
        {
            get
            {
                return ServiceProvider.GetService<ISocketService>();

            }
        }

        /// <summary>
        /// CheckStatus sets these flags. Both start false and stay false while nothing is pending
        /// and no dto_status file exists.
        /// </summary>
        private bool _isCloudSuccess;
        private bool _isCloudFailed;
        private string _infoText;
        private string _errorText;
		private string _errorReasonText;

        public string InfoText
        {
           get
            {
                return _infoText;
            }
            set
            {
                if (_infoText != value)
                {
                    _infoText = value;

                    OnPropertyChanged("InfoText");
                }
            }
        }

        public string ErrorText
        {
            get
            {
                return _errorText;
            }
            set
            {
                if (_errorText != value)
                {
                    _errorText = value;

                    OnPropertyChanged("ErrorText");
                }
            }
        }

		public string ErrorReasonText
		{
			get
			{
				return _errorReasonText;
			}
			set
			{
				if (_errorReasonText != value)
				{
					_errorReasonText = value;

					OnPropertyChanged("ErrorReasonText");
				}
			}
		}

        public bool IsCloudSuccess { 
            
            get {
                return _isCloudSuccess;
            } 
            set
            {
                if (_isCloudSuccess != value)
                {
                    _isCloudSuccess = value;

                    OnPropertyChanged("IsCloudSuccess");
                }

            }
        }

        public bool IsCloudFailed
        {

            get
            {
                return _isCloudFailed;
            }
            set
            {
                if (_isCloudFailed != value)
                {
                    _isCloudFailed = value;

                    OnPropertyChanged("IsCloudFailed");
                }

            }
        }

        public DelegateCommand RetryCommand { get; set; }
        public DelegateCommand DetailsCommand { get; set; }

        public PeripheralStatusListViewModel()
        {
            SyncInfoCommand = new DelegateCommand(ExecuteSyncInfo);

            ConnectAllCommand = new DelegateCommand(ExecuteConnectAll);

            CloseCommand = new DelegateCommand(ExecuteClose);

            RetryCommand = new DelegateCommand(ExecuteRetry);

            DetailsCommand = new DelegateCommand(ExecuteDetails);

            // Dispose is what detaches this handler.
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
        }

        /// <summary>
        /// Reacts only to DtoQueueCompleted. For example, 10 queued orders with 3 errors reports 7
        /// synced and 3 pending. When errors reach the total, the stored error message is shown,
        /// with connection failures reworded; nothing is shown if that message is empty, and
        /// nothing is shown for zero errors. CheckStatus runs in every case.
        /// </summary>
        void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DtoQueueCompleted")
            {
                if (AppViewModel.DtoQueueErrorCount != 0)
                {
                    if (AppViewModel.DtoQueueErrorCount < AppViewModel.DtoQueueTotalOrder)
                    {
                        var failedOrderCount = AppViewModel.DtoQueueErrorCount;

                        var successOrderCount = AppViewModel.DtoQueueTotalOrder - failedOrderCount;

                        MessagePresenter.Show(successOrderCount.ToString()+ " orders have been successfully synced, while " + failedOrderCount.ToString() + " orders are still pending.", "Sync Partially Success Message");
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(AppViewModel.DtoQueueErrorMessage))
                        {
                            if (AppViewModel.DtoQueueErrorMessage.StartsWith("Unable to connect"))
                            {
                                MessagePresenter.Show("Unable to perform sync due to connectivity issues. Please check your Internet connection.", "Sync Failed");
                            }
                            else
                            {
                                MessagePresenter.Show(AppViewModel.DtoQueueErrorMessage, "Sync Failed");
                            }
                        }
                    }
                }

                
                CheckStatus();
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            SocketService.RemoveListener(this);
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            
            base.Dispose(isDisposing);
        }


        /// <summary>
        /// Awaits AppViewModel's queue send, passing this view model. Because this is async void,
        /// the command returns before the send ends.
        /// </summary>
        public async void ExecuteRetry(object parameter)
        {
            await AppViewModel.SendOrderDTOQueue(this);
        }

        /// <summary>
        /// Opens the cloud detail dialog with an empty title and its buttons hidden.
        /// </summary>
        public void ExecuteDetails(object parameter)
        {
            var options = new DialogOptions("")
            {
                HideButtons = true

            };

            DialogPresenter.Show<CloudDetailViewModel>(options, r =>
            {
                if (r.Button == DialogButton.OK || r.Button == DialogButton.Cancel)
                {

                    var viewModel = r.ViewModel;
 

                }


            });
        }

        
        public int TotalPendingOrder { get; set; }
        /// <summary>
        /// Recomputes the cloud status from local storage. The count of order_*.pending.txt files
        /// decides failure, the dto_status file supplies text appended to the message, and the
        /// newest order_*.info.txt gives the failure reason. Any exception is caught and ignored,
        /// leaving the properties as far as they got.
        /// </summary>
        public async void CheckStatus()
        {
            try
            {
                await AppViewModel.CheckPendingDtoFile();


                var orderDTOPendingFiles = await MobileService.LocalStorage.GetFilesAsync("order_*.pending.txt", LocalFolderKind.Data);

                var orderDTOPendingCount = orderDTOPendingFiles.Count;

                TotalPendingOrder = orderDTOPendingCount;

                // Pending files mean failure. With none, IsCloudSuccess is left as it was until a
                // dto_status file confirms success below.
                if (orderDTOPendingCount > 0)
                {
                    
                    IsCloudFailed = true;
                    IsCloudSuccess = false;
                }
                else
                {
                    
                    IsCloudFailed = false;
                }

                var orderDTOStatusFiles = await MobileService.LocalStorage.GetFilesAsync("dto_status", LocalFolderKind.Data);

                if (orderDTOStatusFiles.Count > 0)
                {
                    // Only the first matching file is read.
                    var orderDTOStatusFile = orderDTOStatusFiles[0];


                    var statusMessage = await MobileService.LocalStorage.ReadTextFileAsync(orderDTOStatusFile.FullName, LocalFolderKind.Data);


                    if (IsCloudFailed)
                    {
                        // Example: 2 pending files give "Unable to sync 2 orders since " plus the
                        // status text, and 1 file gives "order".
                        ErrorText = "Unable to sync " + orderDTOPendingCount.ToString() + (orderDTOPendingCount > 1 ? " orders" : " order") + " since " + statusMessage ;
                    }
                    else
                    {
                        // Success is declared only when nothing is pending and a status file
                        // exists; its text follows "Sync successful at ".
                        InfoText = "Sync successful at " + statusMessage;

                        IsCloudSuccess = true;

                        IsCloudFailed = false;    
                    }
                    

                }
                else
                {
                    if (IsCloudFailed)
                    {
                        // Without a status file, the message has no suffix and success is not set.
                        ErrorText = "Unable to sync " + orderDTOPendingCount.ToString() + (orderDTOPendingCount > 1 ? " orders" : " order");
                    }
                }

                if (IsCloudFailed)
                {
                    //check failed reason
                    var failedReasonFiles = await MobileService.LocalStorage.GetFilesAsync("order_*.info.txt", LocalFolderKind.Data);

                    if (failedReasonFiles.Count > 0)
                    {
                        // Newest creation time comes first, so the most recent failure reason is
                        // shown.
                        failedReasonFiles = failedReasonFiles.OrderByDescending(o => o.CreationTime).ToList();

                        var failedReasonFile = failedReasonFiles[0];

                        var failedInfo = await MobileService.LocalStorage.ReadTextFileAsync(failedReasonFile.FullName, LocalFolderKind.Data);

                        // Connection errors are replaced by a fixed user-facing message; other
                        // reasons are shown as read.
                        if (failedInfo.StartsWith("Unable to connect to target destination"))
                        {
                            failedInfo = "Unable to connect to cyleTec Cloud. Please check your Internet connection.";
                        }

                        ErrorReasonText = failedInfo;
                        

                    }
                    else
                    {
                        // Used when files are pending but no reason file exists.
                        ErrorReasonText = "No internet connection";

                    }
                    
                    
                }

				// Notifies Items so bound views refresh after the status change.
				OnPropertyChanged("Items");

            }
            catch (Exception ex)
            {
                
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The listener is added first. CheckStatus is not awaited, so the list below is set
            // while the status check may still be running.
            SocketService.AddListener(this);

            CheckStatus();

            // A snapshot of the dictionary's values at navigation time; devices added later are
            // not listed until the next navigation.
            SourceItems = AppViewModel.DeviceConnections.Values.ToList();

        }



        /// <summary>
        /// Signals closing by raising a change notification named Close, which has no matching
        /// property.
        /// </summary>
        public void ExecuteClose(object parameter)
        {
                OnPropertyChanged("Close");
        }

        /// <summary>
        /// Shows the sync info list in an OK dialog titled Sync, with no result callback.
        /// </summary>
        public void ExecuteSyncInfo(object parameter)
        {
            string viewModelTitle = "Sync";

            var options = new DialogOptions(viewModelTitle)
            {
                Buttons = DialogButton.OK,
                HideButtons = false

            };

            DialogPresenter.Show<SyncInfoListViewModel>(options, null);
        }

		/// <summary>
		/// Prevents overlapping runs of ExecuteConnectAll. An early return leaves the flag set,
		/// because the run already in progress owns it and clears it when done.
		/// </summary>
		bool ConnectAllInProgress { get; set; }
        public void ExecuteConnectAll(object parameter)
        {
            IViewService viewService = ServiceProvider.GetService<IViewService>();
            // Work runs on a background thread. Connections are handled in list order, and each
            // device call is awaited before the next.
            viewService.RunOnBackgroundThread(async () =>
            {
                try
                {
                    if (ConnectAllInProgress)
                    {
                        return;
                    }
					else
					{
						ConnectAllInProgress = true;
					}

                    foreach (var connection in SourceItems)
                    {
						// Making sure all request are fired and complete successfully before this loop ends. One handicap is that this loop frees current thread. No proper synchronization is there.
                        if (connection.ConnectionType == DeviceConnectionType.BarcodeScanner || connection.ConnectionType == DeviceConnectionType.Mpop)
                        {
                            await AppViewModel.ConnectBarcodeScannerAsync(connection.Device);
                        }

                        // Mpop connections reach this block too, after the scanner connect above.
                        // The printer ping is skipped while AppViewModel reports a print in
                        // progress.
                        if (connection.ConnectionType == DeviceConnectionType.Printer || connection.ConnectionType == DeviceConnectionType.Mpop)
                        {
                            if (!AppViewModel.IsPrinting)
                            {
                                await AppViewModel.PingPrinterAsync(connection.Device);
                            }
                        }

                        if (connection.ConnectionType == DeviceConnectionType.CustomerDisplay)
                        {
                            await AppViewModel.EstablishCustomerDisplayConnectionAsync(connection.Device);
                        }

                        if (connection.ConnectionType == DeviceConnectionType.CardReader)
                        {
                            await AppViewModel.ConnectCardReaderAsync(connection.Device);
                        }

                        if (connection.ConnectionType == DeviceConnectionType.PointOfOrder)
                        {
							await AppViewModel.EstablishPointOfOrderConnectionAsync(connection.Device);
                        }

						if (connection.ConnectionType == DeviceConnectionType.KitchenDisplay)
                        {
							await AppViewModel.EstablishKitchenDisplayConnectionAsync(connection.Device);
                        }

						if (connection.ConnectionType == DeviceConnectionType.NfcCardReader)
                        {
							await AppViewModel.ConnectNfcCardReaderAsync(connection.Device);
                        }

						if (connection.ConnectionType == DeviceConnectionType.BillAcceptor)
						{
							await AppViewModel.ConnectBillAcceptorAsync(connection.Device);
						}

                        // Refreshes the row after each device, so the list updates one device at a
                        // time.
                        OnDataChanged(connection);
                    }


                }
                catch
                {
                   
                }

				// An exception ends the loop for the remaining devices, but the flag is still
				// reset here.
				ConnectAllInProgress = false;

	          
            }, ThreadOption.BackgroundThread);
        }

        /// <summary>
        /// Refreshes the row whose Device matches, under the lock of the dictionary's SyncRoot.
        /// Devices not in DeviceConnections or not in the current list are ignored, and exceptions
        /// are logged instead of rethrown.
        /// </summary>
        void NotifyPeripheralChanged(PeripheralDevice device)
        {
            try
            {
                lock (((System.Collections.ICollection)AppViewModel.DeviceConnections).SyncRoot)
                {
                    if (AppViewModel.DeviceConnections.ContainsKey(device) && SourceItems != null)
                    {
                        var firstObject = (from o in SourceItems where o.Device == device select o).FirstOrDefault();

                        if (firstObject != null)
                        {
                            OnDataChanged(firstObject);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppViewModel.LogCatService.Log("cyleTec_Info NotifyPeripheralChanged " + ex.Message);
            }
        }

        /// <summary>
        /// Connecting, connected and disconnected events all take the same refresh path; received
        /// messages are ignored.
        /// </summary>
        public void OnConnecting(PeripheralDevice device)
        {
            NotifyPeripheralChanged(device);
        }

        public void OnConnected(PeripheralDevice device)
        {
            NotifyPeripheralChanged(device);
        }

        public void OnDisconnected(PeripheralDevice device)
        {
            NotifyPeripheralChanged(device);
        }

        public void OnMessageReceived(PeripheralDevice device, string message)
        {
        }
	}
}
