/*
 * Drives a customer-facing display that listens on a fixed socket port for tagged requests from a
 * paired point-of-sale device and mirrors them on screen. Navigated starts the socket server with
 * HandleRequest as its callback, waits for the settings load begun in the constructor, then
 * reconnects to any stored point-of-sale peripheral. HandleRequest dispatches on the request tag
 * to handlers that update bound order properties, persist pairing changes or open dialogs whose
 * results go back through SendToPointOfSaleAsync. Two timers run from construction: one refreshes
 * the clock text and one probes the local server, restarting it when the probe throws. Dispose
 * stops both timers and the socket server.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;

using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services.Connectivity;
using SocketRequest = Intersoft.Fensalix.Services.Connectivity.Peripheral.SocketRequest;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
	/// <summary>
	/// Bindable state for the display view: header texts, clock, order lists, total and the active
	/// ads view models.
	/// </summary>
	public class CustomerDisplayViewModel : Intersoft.Fensalix.ViewModels.ViewModelBase
	{
		/// <summary>
		/// Settings loading is started first but not awaited; the async void call returns at its
		/// first await, so the child view models and timers exist before settings do, and anything
		/// that needs settings waits on _settingsLoaded.
		/// </summary>
		public CustomerDisplayViewModel()
		{
			InitializeSettings();

			// Child view models are created once and kept for the lifetime of this view model;
			// HandleOrder replaces their Items rather than the instances.
			OrderDetailListViewModel = new OrderDetailListViewModel();
			OrderPropertiesViewModel = new OrderPropertiesViewModel();
			ImageAdsViewModel = new ImageAdsViewModel();
			VideoAdsViewModel = new VideoAdsViewModel();

			this.EditSettingsCommand = new DelegateCommand(this.ExecuteEditSettings);


			// State 0 is handed to UpdateTimer and ignored; the first tick comes after 1000 ms and
			// then every 1000 ms on a thread-pool thread, so DateTime raises PropertyChanged off
			// the UI thread.
			Timer = new Timer( new TimerCallback(UpdateTimer), 0, 1000, 1000 );
			// The first probe comes after PERIPHERAL_INTERVAL and then every PERIPHERAL_INTERVAL
			// (8000 ms); ticks do not wait for the previous probe, because OnPeripheralTimer does
			// not await ConnectToLocalServer.
			PeripheralTimer = new Timer(new TimerCallback(this.OnPeripheralTimer), 0, PERIPHERAL_INTERVAL, PERIPHERAL_INTERVAL);

		}

		/// <summary>
		/// Holding the reference keeps the timer from being garbage-collected and lets Dispose stop
		/// it.
		/// </summary>
		Timer PeripheralTimer { get; set; }

		/// <summary>
		/// Set from CustomerDisplaySettings after navigation and after the settings page closes;
		/// change notification fires only when the mode actually differs.
		/// </summary>
		public AdsMode AdsMode
		{
			get { return _adsMode; }
			set
			{
				if (_adsMode != value)
				{
					_adsMode = value;
					OnPropertyChanged("AdsMode");
				}
			}
		}

		/// <summary>
		/// Resolved from the container on every access rather than cached, so it always reflects
		/// the instance registered at that moment.
		/// </summary>
		public AppViewModel AppViewModel
		{
			get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); }
		}

		public string CashierName
		{
			get { return _cashierName; }
			set
			{
				if (_cashierName != value)
				{
					_cashierName = value;
					OnPropertyChanged("CashierName");
				}
			}
		}
		/// <summary>
		/// Resolved on each read; the instance returned is the one InitializeSettings registers
		/// after loading, which is why Navigated awaits _settingsLoaded before reading it.
		/// HandlePair and HandleUnpair change this shared instance in place and then save it.
		/// </summary>
		public CustomerDisplaySettings CustomerDisplaySettings
		{
			get { return Intersoft.AppFramework.Container.Current.Resolve<CustomerDisplaySettings>(); }
		}

		/// <summary>
		/// Written by UpdateTimer with the current local time in the default ToString format.
		/// </summary>
		public string DateTime
		{
			get { return _dateTime; }
			set
			{
				if (_dateTime != value)
				{
					_dateTime = value;
					OnPropertyChanged("DateTime");
				}
			}
		}

		public ICommand EditSettingsCommand { get; set; }

		public ImageAdsViewModel ImageAdsViewModel
		{
			get { return _imageAdsViewModel; }
			set
			{
				if (_imageAdsViewModel != value)
				{
					_imageAdsViewModel = value;
					OnPropertyChanged("ImageAdsViewModel");
				}
			}
		}

		public OrderDetailListViewModel OrderDetailListViewModel
		{
			get { return _orderDetailListViewModel; }
			set
			{
				if (_orderDetailListViewModel != value)
				{
					_orderDetailListViewModel = value;
					OnPropertyChanged("OrderDetailListViewModel");
				}
			}
		}

		public OrderPropertiesViewModel OrderPropertiesViewModel
		{
			get { return _orderPropertiesViewModel; }
			set
			{
				if (_orderPropertiesViewModel != value)
				{
					_orderPropertiesViewModel = value;
					OnPropertyChanged("OrderPropertiesViewModel");
				}
			}
		}

		public string StoreName
		{
			get { return _storeName; }
			set
			{
				if (_storeName != value)
				{
					_storeName = value;
					OnPropertyChanged("StoreName");
				}
			}
		}

		Timer Timer { get; set; }

		/// <summary>
		/// Holds display text, not a number: the NoOrder resource string until an order arrives,
		/// then the receipt's total with its currency symbol.
		/// </summary>
		public string TotalPrice
		{
			get { return _totalPrice; }
            set
            {
                if (_totalPrice != value)
                {
                    _totalPrice = value;
                    OnPropertyChanged("TotalPrice");
                }
            }
		}

		public VideoAdsViewModel VideoAdsViewModel
		{
			get { return _videoAdsViewModel; }
			set
			{
				if (_videoAdsViewModel != value)
				{
					_videoAdsViewModel = value;
					OnPropertyChanged("VideoAdsViewModel");
				}
			}
		}

		/// <summary>
		/// Timers are disposed first so no further clock or probe callbacks start while the socket
		/// server is being stopped. UninitializeCustomerDisplay is async void, so Dispose returns
		/// before the port is actually released.
		/// </summary>
		protected override void Dispose(bool isDisposing)
		{
			this.Timer.Dispose();
			this.PeripheralTimer.Dispose();
			base.Dispose(isDisposing);

			UninitializeCustomerDisplay();

		}

		void ExecuteEditSettings(object parameter)
		{
			// Opens GeneralSettingsViewModel as a modal page; when it returns, the callback
			// rereads AdsMode from the registered settings and invalidates only the active ads
			// view model's source items so that one reloads.
			NavigationService.Navigate<GeneralSettingsViewModel>(
				new NavigationParameter(NavigationMode.Modal),
				(NavigationResult result) =>
				{
					var adsMode = this.CustomerDisplaySettings.AdsMode;
					this.AdsMode = adsMode;
					if (adsMode == AdsMode.Image)
						this.ImageAdsViewModel.InvalidateSourceItems();
					else
						this.VideoAdsViewModel.InvalidateSourceItems();
				});
		}

		/// <summary>
		/// Loads the persisted CustomerDisplaySettings and registers the result as the container
		/// instance that CustomerDisplaySettings resolves. The finally block completes
		/// _settingsLoaded whether or not loading succeeds, so Navigated is released either way;
		/// TrySetResult does not throw if the task was already completed.
		/// </summary>
		private async void InitializeSettings()
		{
			var userSettingsService = this.GetService<Intersoft.AppFramework.IUserSettingsService>();
			try
			{
				var customerDisplaySetting = await userSettingsService.Load<CustomerDisplaySettings>();

				Intersoft.AppFramework.Container.Current.RegisterInstance<CustomerDisplaySettings>(customerDisplaySetting);
			}
			finally
			{
				_settingsLoaded.TrySetResult(true);
			}
		}

		/// <summary>
		/// Sets placeholder texts from resources, starts the socket server without awaiting it,
		/// then waits for settings before connecting to the stored point of sale and applying the
		/// ads mode.
		/// </summary>
		public override async void Navigated(NavigatedParameter parameter)
		{
			base.Navigated(parameter);
			
			// The NoOrder text stays until the first ORDER request replaces it with the receipt
			// total.
			this.TotalPrice = this.Resources.GetString("NoOrder");
			this.StoreName = this.Resources.GetString("StoreName");
			this.InitializeCustomerDisplay();

			// Waiting here guarantees settings are registered before the next two lines read them;
			// the socket server is already starting above, so requests can arrive before this
			// resumes.
			await _settingsLoaded.Task;
			this.InitializePointOfSale();
			this.AdsMode = this.CustomerDisplaySettings.AdsMode;
		}

		/// <summary>
		/// Timer callback; parameter receives the state object 0 given to the Timer constructor.
		/// </summary>
		public void UpdateTimer(object parameter)
		{
			this.DateTime = System.DateTime.Now.ToString();
		}

        #region Point of Sale

        /// <summary>
        /// Current connection target; null means not paired, and every connect, disconnect and send
        /// method returns early when it is null.
        /// </summary>
        public PeripheralDevice PointOfSaleDevice { get; set; }

        public ISocketService SocketService
        {
            get { return this.GetService<ISocketService>(); }
        }

        /// <summary>
        /// Returns false without trying when no device is set. Exceptions from ConnectAsync are
        /// caught and turned into false; a message box appears only when showErrorMessage is true.
        /// </summary>
        public async Task<bool> ConnectPointOfSaleAsync(bool showErrorMessage = false)
        {
            if (this.PointOfSaleDevice == null)
            {
                return false;
            }

            var result = false;

            try
            {
                result = await this.SocketService.ConnectAsync(this.PointOfSaleDevice);
            }
            catch (Exception ex)
            {
                if (showErrorMessage)
                    this.OnWifiConnectFailed(this.PointOfSaleDevice, "point of sale ", ex);
            }

            return result;
        }

        /// <summary>
        /// Unlike connecting, a disconnect failure always shows a message; the result is false both
        /// when no device is set and when DisconnectAsync throws.
        /// </summary>
        public async Task<bool> DisconnectPointOfSaleAsync()
        {
            if (this.PointOfSaleDevice == null)
            {
                return false;
            }

            var result = false;

            try
            {
                result = await this.SocketService.DisconnectAsync(this.PointOfSaleDevice);
            }
            catch (Exception ex)
            {
                this.OnWifiDisconnectFailed(this.PointOfSaleDevice, "point of sale", ex);
            }

            return result;
        }

        /// <summary>
        /// Disconnects and then forgets the device, so later InitializePointOfSaleAsync calls fall
        /// back to the saved settings; PointOfSaleDevice is cleared even when the disconnect
        /// failed.
        /// </summary>
        public async Task<bool> DisestablishPointOfSaleConnectionAsync()
        {
            if (this.PointOfSaleDevice != null)
            {
                var result = await this.DisconnectPointOfSaleAsync();

                this.PointOfSaleDevice = null;

                return result;
            }

            return false;
        }

        /// <summary>
        /// Replaces the current device before connecting, so after a failed connection the new
        /// device is still set and sends target it; a null argument leaves the existing device
        /// untouched and returns false.
        /// </summary>
        public async Task<bool> EstablishPointOfSaleConnectionAsync(PeripheralDevice pointOfSale)
        {
            if (pointOfSale != null)
            {
                this.PointOfSaleDevice = pointOfSale;
                return await this.ConnectPointOfSaleAsync();
            }

            return false;
        }

        /// <summary>
        /// The three message builders read device.Address, so device must not be null; they are
        /// only reached after PointOfSaleDevice was checked. Example: "Error when connecting point
        /// of sale  - &lt;address&gt; : &lt;message&gt;".
        /// </summary>
        string GetConnectFailedErrorMessage(PeripheralDevice device, string type, Exception ex)
        {
            return string.Format("Error when connecting {0} - {1} : {2}", type, device.Address, ex.Message);
        }

        string GetDisconnectFailedErrorMessage(PeripheralDevice device, string type, Exception ex)
        {
            return string.Format("Error when disconnecting {0} - {1} : {2}", type, device.Address, ex.Message);
        }

        string GetSendFailedErrorMessage(PeripheralDevice device, string type, object tag, Exception ex)
        {
            return string.Format("Error when sending data {0} to {1} - {2} : {3}", tag, type, device.Address, ex.Message);
        }

        /// <summary>
        /// Copies a received receipt into the bound properties, replacing the item and property
        /// lists wholesale. A receipt with null or empty Items counts as a cleared order and
        /// dismisses any open dialog. Returns false when Data is not an OrderReceiptModel, and
        /// HandleRequest passes that value back to the socket service.
        /// </summary>
        bool HandleOrder(SocketRequest request)
        {
            var orderReceipt = request.Data as OrderReceiptModel;
            if (orderReceipt != null)
            {
                this.StoreName = orderReceipt.StoreName;
                this.CashierName = orderReceipt.CashierName;
                this.OrderDetailListViewModel.Items = orderReceipt.Items;
                this.OrderPropertiesViewModel.Items = orderReceipt.Properties;
                this.TotalPrice = orderReceipt.TotalWithSymbolValue;
                if (orderReceipt.Items == null || orderReceipt.Items.Count == 0)
                {
                    this.DialogPresenter.Dismiss();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Stores the peripheral sent by the point of sale in the shared settings, saves them, then
        /// connects. It is async void because HandleRequest is synchronous and reports success
        /// before pairing finishes; failures appear as a toast tagged PAIR.
        /// </summary>
        async void HandlePair(SocketRequest request)
        {
            try
            {
                // If Data is not a Peripheral, the as-cast stores null, which leaves the saved
                // settings the same as after an unpair.
                this.CustomerDisplaySettings.PointOfSalePeripheral = request.Data as Peripheral;

                var userSettingsService = this.GetService<Intersoft.AppFramework.IUserSettingsService>();
                await userSettingsService.Save(this.CustomerDisplaySettings);

                await this.InitializePointOfSaleAsync();
            }
            catch (Exception ex)
            {
                OnHandleError("PAIR", ex);
            }
        }

        /// <summary>
        /// Shows PaymentConfirmationViewModel with the payment passed through the navigation
        /// target's parameter data; buttons are hidden, so the dialog is closed by later handlers
        /// that call Dismiss, such as an order with no items.
        /// </summary>
        bool HandlePayment(SocketRequest request)
        {
            var orderPayment = request.Data as OrderPaymentModel;
            if (orderPayment != null)
            {
                var navTarget = new NavigationTarget(typeof(cyleTec.Core.ViewModels.PaymentConfirmationViewModel));
                navTarget.Parameter.Data = orderPayment;

                // Dismissing first keeps a single dialog on screen; every dialog-opening handler
                // in this class follows the same order.
                this.DialogPresenter.Dismiss();
                this.DialogPresenter.Show(navTarget, new DialogOptions { HideButtons = true }, null);

                return true;
            }

            return true;
        }

        /// <summary>
        /// Request callback registered with the socket server; its return value goes back to the
        /// socket service for each incoming request. Tags are compared as exact, case-sensitive
        /// strings, and when debug info is enabled every tag is toasted first. PAIR and UNPAIR
        /// return true at once while their async work continues in the background.
        /// </summary>
        object HandleRequest(SocketRequest request)
        {
            if (request != null && request.Tag != null)
            {
                var tag = request.Tag.ToString();

                if (this.AppViewModel.EnableDebugInfo())
                {
                    this.ToastPresenter.Show(tag);
                }
                if (tag == "PAIR")
                {
                    this.HandlePair(request);
                    return true;
                }
                else if (tag == "UNPAIR")
                {
                    this.HandleUnpair(request);
                    return true;
                }
                else if (tag == "ORDER")
                {
                    return this.HandleOrder(request);
                }
                else if (tag == "PAYMENT")
                {
                    return this.HandlePayment(request);
                }
                else if (tag == "SIGNATURE")
                {
                    return this.HandleSignature(request);
                }
                else if (tag == "JALRANIA_SIGNATURE")
                {
                    return this.HandleJalraniaSignature(request);
                }
                else if (tag == "YAP_REQUEST")
                {
                    return this.HandleYap(request);
                }
                else if (tag == "NFC_REQUEST")
                {
                    return this.HandleNfc(request);
                }
                else if (tag == "NFC_FINISH_REQUEST")
                {
                    // Closes whatever dialog is open; this branch has no return, so control
                    // continues to the shared path at the end of the method.
                    this.DialogPresenter.Dismiss();
                }
                else if (tag == "YAP_RESULT")
                {
                    // Dismissal goes through the view service's RunOnUIThread with 3000 passed
                    // alongside it, while the success flags below are set right away on whichever
                    // dialog view models are current.
                    ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                    {
                        this.DialogPresenter.Dismiss();
                    }, 3000);


                    // Each payment dialog kind on AppViewModel is checked separately, and any that
                    // is open switches from waiting to success. That happens only when Data is a
                    // receipt whose IsYapPaymentSuccess compares equal to true; any other value
                    // leaves the waiting state as it was.
                    if (this.AppViewModel.CurrentYapDialogViewModel != null)
                    {
                        var orderReceipt = request.Data as OrderReceiptModel;
                        if (orderReceipt != null && orderReceipt.IsYapPaymentSuccess == true) // SUCCESS
                        {
                            this.AppViewModel.CurrentYapDialogViewModel.SuccessVisible = true;
                            this.AppViewModel.CurrentYapDialogViewModel.WaitingVisible = false;
                        }
                    }

                    if (this.AppViewModel.CurrentGopayDialogViewModel != null)
                    {
                        var orderReceipt = request.Data as OrderReceiptModel;
                        if (orderReceipt != null && orderReceipt.IsYapPaymentSuccess == true) // SUCCESS
                        {
                            this.AppViewModel.CurrentGopayDialogViewModel.SuccessVisible = true;
                            this.AppViewModel.CurrentGopayDialogViewModel.WaitingVisible = false;
                        }
                    }

                    if (this.AppViewModel.CurrentDanaDialogViewModel != null)
                    {
                        var orderReceipt = request.Data as OrderReceiptModel;
                        if (orderReceipt != null && orderReceipt.IsYapPaymentSuccess == true) // SUCCESS
                        {
                            this.AppViewModel.CurrentDanaDialogViewModel.SuccessVisible = true;
                            this.AppViewModel.CurrentDanaDialogViewModel.WaitingVisible = false;
                        }
                    }

                    if (this.AppViewModel.CurrentLinkAjaDialogViewModel != null)
                    {
                        var orderReceipt = request.Data as OrderReceiptModel;
                        if (orderReceipt != null && orderReceipt.IsYapPaymentSuccess == true) // SUCCESS
                        {
                            this.AppViewModel.CurrentLinkAjaDialogViewModel.SuccessVisible = true;
                            this.AppViewModel.CurrentLinkAjaDialogViewModel.WaitingVisible = false;
                        }
                    }

                    if (this.AppViewModel.CurrentOvoDialogViewModel != null)
                    {
                        var orderReceipt = request.Data as OrderReceiptModel;
                        if (orderReceipt != null && orderReceipt.IsYapPaymentSuccess == true) // SUCCESS
                        {
                            this.AppViewModel.CurrentOvoDialogViewModel.SuccessVisible = true;
                            this.AppViewModel.CurrentOvoDialogViewModel.WaitingVisible = false;
                        }
                    }

                    if (this.AppViewModel.CurrentShopeePayDialogViewModel != null)
                    {
                        var orderReceipt = request.Data as OrderReceiptModel;
                        if (orderReceipt != null && orderReceipt.IsYapPaymentSuccess == true) // SUCCESS
                        {
                            this.AppViewModel.CurrentShopeePayDialogViewModel.SuccessVisible = true;
                            this.AppViewModel.CurrentShopeePayDialogViewModel.WaitingVisible = false;
                        }
                    }

                    if (this.AppViewModel.CurrentYukkDialogViewModel != null)
                    {
                        var orderReceipt = request.Data as OrderReceiptModel;
                        if (orderReceipt != null && orderReceipt.IsYapPaymentSuccess == true) // SUCCESS
                        {
                            this.AppViewModel.CurrentYukkDialogViewModel.SuccessVisible = true;
                            this.AppViewModel.CurrentYukkDialogViewModel.WaitingVisible = false;
                        }
                    }

                    return false;
                }
                else if (tag == "ONACCOUNT_SIGNATURE")
                {
                    return this.HandleOnAccountSignature(request);
                }
            }

            // Reached for a null request, a null tag, an unknown tag or a branch that does not
            // return. Only in debug mode is it reported: a null request as a
            // NullReferenceException message, anything else as "Not handled." with empty detail.
            if (this.AppViewModel.EnableDebugInfo())
            {
                if (request == null)
                    this.OnHandleError(string.Empty, new NullReferenceException("Request is null"));
                else
                    this.OnHandleError("Not handled.", null);
            }

            return false;
        }

        bool HandleYap(SocketRequest request)
        {
            var orderReceipt = request.Data as OrderReceiptModel;
            if (orderReceipt == null)
                return true;

            this.DialogPresenter.Dismiss();

            if (orderReceipt.YapData.StartsWith("http"))
            {
                this.DialogPresenter.Show<GopayDialogViewModel>(new NavigationParameter(orderReceipt.YapData),
                    new DialogOptions(String.Empty) { Buttons = DialogButton.Ok, HideButtons = true },
                    (DialogResult dialogResult) => 
                    {                         
                    }
                    );
            }
            else if (orderReceipt.YapData.Contains("DANA"))
            {
                this.DialogPresenter.Show<DanaDialogViewModel>(new NavigationParameter(orderReceipt.YapData),
                    new DialogOptions(String.Empty) { Buttons = DialogButton.Ok, HideButtons = true },
                    (DialogResult dialogResult) =>
                    {
                    }
                    );
            }
            else if (orderReceipt.YapData.Contains("TELKOMSEL"))
            {
                this.DialogPresenter.Show<LinkAjaDialogViewModel>(new NavigationParameter(orderReceipt.YapData),
                    new DialogOptions(String.Empty) { Buttons = DialogButton.Ok, HideButtons = true },
                    (DialogResult dialogResult) =>
                    {
                    }
                    );
            }
            else if (orderReceipt.YapData.Contains("SHOPEE"))
            {
                this.DialogPresenter.Show<ShopeePayDialogViewModel>(new NavigationParameter(orderReceipt.YapData),
                    new DialogOptions(String.Empty) { Buttons = DialogButton.Ok, HideButtons = true },
                    (DialogResult dialogResult) =>
                    {
                    }
                    );
            }
            else if (orderReceipt.YapData.Contains("YUKK"))
            {
                this.DialogPresenter.Show<YukkDialogViewModel>(new NavigationParameter(orderReceipt.YapData),
                    new DialogOptions(String.Empty) { Buttons = DialogButton.Ok, HideButtons = true },
                    (DialogResult dialogResult) =>
                    {
                    }
                    );
            }
            else
            {
                this.DialogPresenter.Show<YapDialogViewModel>(new NavigationParameter(orderReceipt.YapData),
                    new DialogOptions(String.Empty) { Buttons = DialogButton.Ok, HideButtons = true },
                    (DialogResult dialogResult) =>
                    {

                    }
                    );
            }

            return true;
        }

        /// <summary>
        /// Same pattern as HandleYap, but it always opens NfcDialogViewModel and passes the whole
        /// receipt rather than YapData; a NFC_FINISH_REQUEST tag later dismisses it.
        /// </summary>
        bool HandleNfc(SocketRequest request)
        {
            var orderReceipt = request.Data as OrderReceiptModel;
            if (orderReceipt == null)
                return true;

            this.DialogPresenter.Dismiss();

            this.DialogPresenter.Show<NfcDialogViewModel>(new NavigationParameter(orderReceipt),
                    new DialogOptions(String.Empty) { Buttons = DialogButton.Ok, HideButtons = true },
                    (DialogResult dialogResult) =>
                    {
                    }
                    );

            return true;
        }

        /// <summary>
        /// Fire-and-forget: the bool is sent tagged YAP_RESULT and the reply is discarded; nothing
        /// is sent when no device is set.
        /// </summary>
        public async void SendYapResultToPos(bool data)
        {
            await SendToPointOfSaleAsync(data, "YAP_RESULT");

        }

        /// <summary>
        /// Request data is ignored. The callback forwards the pad's Item tagged ONACCOUNT_SIGNATURE
        /// only when dialogResult.Button equals DialogButton.OkCancel and the view model has the
        /// expected type; unlike HandleSignature, it does not require a signature.
        /// </summary>
        bool HandleOnAccountSignature(SocketRequest request)
        {
            this.DialogPresenter.Dismiss();
            this.DialogPresenter.Show<OnAccountSignaturePadViewModel>(new DialogOptions("Signature") { Buttons = DialogButton.OkCancel }, (DialogResult dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.OkCancel)
                {
                    var viewModel = dialogResult.ViewModel as OnAccountSignaturePadViewModel;
                    if (viewModel != null)
                    {
                        var result = viewModel.Item;
                        SendOnAccountSignatureToPoS(result);
                    }
                }
            });

            return true;
        }

        /// <summary>
        /// While Item.Signature is null the dialog stays open through ShouldClose = false and shows
        /// a toast; otherwise it may close and Item is sent tagged SIGNATURE. Request data is
        /// ignored.
        /// </summary>
        bool HandleSignature(SocketRequest request)
        {
            this.DialogPresenter.Dismiss();
            this.DialogPresenter.Show<CyleTecPaySignatureViewModel>(new DialogOptions("CyleTec Pay") { Buttons = DialogButton.OkCancel }, (DialogResult dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.OkCancel)
                {
                    var viewModel = dialogResult.ViewModel as CyleTecPaySignatureViewModel;
                    if (viewModel.Item.Signature == null)
                    {
                        this.ToastPresenter.Show("Signature is required");
                        dialogResult.ShouldClose = false;
                    }
                    else
                    {
                        dialogResult.ShouldClose = true;
                        var result = viewModel.Item;
                        this.SendSignatureToPoS(result);
                    }

                }
            });

            return true;
        }

        /// <summary>
        /// Buttons are hidden, so the callback runs on whatever close the view model triggers. A
        /// null or empty Signature string keeps the dialog open; otherwise the string is wrapped in
        /// a new CyleTecPayModel's JalraniaSignature and sent with the same SIGNATURE tag as
        /// HandleSignature.
        /// </summary>
        bool HandleJalraniaSignature(SocketRequest request)
        {
            this.DialogPresenter.Dismiss();
            this.DialogPresenter.Show<JalraNiaSignatureViewModel>(new DialogOptions(this.Resources.GetString("CyleTecPay")) { HideButtons = true }, async (DialogResult dialogResult) =>
            {
                var viewModel = dialogResult.ViewModel as JalraNiaSignatureViewModel;
                if (string.IsNullOrEmpty(viewModel.Signature))
                {
                    this.ToastPresenter.Show("Signature is required");
                    dialogResult.ShouldClose = false;
                }
                else
                {
                    dialogResult.ShouldClose = true;
                    var item = new CyleTecPayModel
                    {
                        JalraniaSignature = viewModel.Signature
                    };
                    this.SendSignatureToPoS(item);

                }
            });

            return true;
        }

        /// <summary>
        /// Clears the stored peripheral and saves settings before disconnecting, so the next start
        /// will not reconnect even if the disconnect fails; errors appear as a toast tagged UNPAIR.
        /// </summary>
        async void HandleUnpair(SocketRequest request)
        {
            try
            {
                this.CustomerDisplaySettings.PointOfSalePeripheral = null;

                var userSettingsService = this.GetService<Intersoft.AppFramework.IUserSettingsService>();
                await userSettingsService.Save(this.CustomerDisplaySettings);

                await this.DisestablishPointOfSaleConnectionAsync();
            }
            catch (Exception ex)
            {
                OnHandleError("UNPAIR", ex);
            }
        }

        /// <summary>
        /// Starts the socket server on DISPLAY_PORT with HandleRequest as callback. The outcome is
        /// shown only in debug mode: success requires a non-null result with no Exception, and
        /// anything else shows the failure toast.
        /// </summary>
        async void InitializeCustomerDisplay()
        {
            var result = await this.SocketService.StartAsync(DISPLAY_PORT, HandleRequest);

            if (this.AppViewModel.EnableDebugInfo())
            {
                if (result != null && result.Exception == null)
                {
                    this.ToastPresenter.Show(this.Resources.GetString("ServerStartRunning"));
                }
                else
                {
                    this.ToastPresenter.Show(this.Resources.GetString("FailedToStartServer"));
                }
            }
        }

        /// <summary>
        /// Wrapper that lets Navigated start the connection without awaiting it; the bool result is
        /// discarded.
        /// </summary>
        public async void InitializePointOfSale()
        {
            await this.InitializePointOfSaleAsync();
        }

        /// <summary>
        /// Prefers a PointOfSaleDevice that is already set and falls back to the peripheral saved
        /// in settings only when none is; EstablishPointOfSaleConnectionAsync returns false when
        /// neither source gives a device.
        /// </summary>
        public async Task<bool> InitializePointOfSaleAsync()
        {
            var pointOfSaleDevice = this.PointOfSaleDevice;

            if (pointOfSaleDevice == null && this.CustomerDisplaySettings != null && this.CustomerDisplaySettings.PointOfSalePeripheral != null)
            {
                pointOfSaleDevice = this.CustomerDisplaySettings.PointOfSalePeripheral.GetDevice();
            }

            return await this.EstablishPointOfSaleConnectionAsync(pointOfSaleDevice);
        }

        /// <summary>
        /// ex may be null, as on the not-handled path, and then the text ends after the colon, e.g.
        /// "Error when handling Not handled. : ".
        /// </summary>
        void OnHandleError(string tag, Exception ex)
        {
            this.ToastPresenter.Show(string.Format("Error when handling {0} : {1}", tag, ex != null ? ex.Message : string.Empty));
        }

        /// <summary>
        /// Connect, disconnect and send failures use the message presenter, while request-handling
        /// errors use toasts.
        /// </summary>
        void OnWifiConnectFailed(PeripheralDevice device, string type, Exception ex)
        {
            this.MessagePresenter.Show(this.GetConnectFailedErrorMessage(device, type, ex));
        }

        void OnWifiDisconnectFailed(PeripheralDevice device, string type, Exception ex)
        {
            this.MessagePresenter.Show(this.GetDisconnectFailedErrorMessage(device, type, ex));
        }

        void OnWifiSendFailed(PeripheralDevice device, string type, object tag, Exception ex)
        {
            this.MessagePresenter.Show(this.GetSendFailedErrorMessage(device, type, tag, ex));
        }

        /// <summary>
        /// Both signature senders are fire-and-forget wrappers over SendToPointOfSaleAsync and
        /// differ only in tag.
        /// </summary>
        public async void SendSignatureToPoS(cyleTec.Models.CyleTecPayModel item)
        {
            await this.SendToPointOfSaleAsync(item, "SIGNATURE");
        }

        public async void SendOnAccountSignatureToPoS(cyleTec.Models.CyleTecPayModel item)
        {
            await this.SendToPointOfSaleAsync(item, "ONACCOUNT_SIGNATURE");
        }

        /// <summary>
        /// Sends data with a tag to the current device and returns the reply. The cast to
        /// Task&lt;object&gt; happens inside the try, so a result of another type is reported like
        /// a send failure. Returns null when no device is set or sending throws, and callers cannot
        /// tell that apart from a null reply.
        /// </summary>
        public async Task<object> SendToPointOfSaleAsync(object data, object tag)
        {
            if (this.PointOfSaleDevice != null)
            {
                try
                {
                    return await (Task<object>)this.SocketService.SendAsync(this.PointOfSaleDevice, data, tag);
                }
                catch (Exception ex)
                {
                    this.OnWifiSendFailed(this.PointOfSaleDevice, "point of sale ", tag, ex);
                }
            }

            return null;
        }

        /// <summary>
        /// Stops the server on DISPLAY_PORT; async void, so the caller does not wait for the stop
        /// to finish.
        /// </summary>
        async void UninitializeCustomerDisplay()
        {
            await this.SocketService.StopAsync(DISPLAY_PORT);
        }




        public async Task ConnectToLocalServer()
        {
            var ethernetService = ServiceProvider.GetService<IEthernetService>();
            var ipV4 = ethernetService.GetIpAddress();

            var client = new Intersoft.Fensalix.RestClient.RestClient("http://" + ipV4 + ":" + DISPLAY_PORT);
            client.TypeResolver = new CyleTecEntityTypeResolver();
            SocketRequest socketRequest = new SocketRequest()
            {
                Tag = "CONNECT"
            };
            Intersoft.Fensalix.RestClient.RestRequest restRequest = new Intersoft.Fensalix.RestClient.RestRequest(Intersoft.Fensalix.RestClient.HttpMethod.POST);
            restRequest.RequestFormat = Intersoft.Fensalix.RestClient.RequestDataFormat.Json;
            restRequest.AddBody(socketRequest);

            try
            {
                var response = await client.ExecuteAsync<SocketResponse>(restRequest);
                AppViewModel.CustomerDisplayConnectedStatus = true;

            }
            catch (Exception e)
            {
                // An exception from the request marks the display disconnected and restarts the
                // server by stopping and starting the port with HandleRequest again.
                AppViewModel.CustomerDisplayConnectedStatus = false;
                await this.SocketService.StopAsync(DISPLAY_PORT);
                await this.SocketService.StartAsync(DISPLAY_PORT, HandleRequest);
            }
        }

        /// <summary>
        /// Due time and period of the probe timer, in milliseconds.
        /// </summary>
        const Int32 PERIPHERAL_INTERVAL = 8000;

        /// <summary>
        /// Port served by InitializeCustomerDisplay and probed by ConnectToLocalServer; start, stop
        /// and probe must all use this same value.
        /// </summary>
        const Int32 DISPLAY_PORT = 56811;

        /// <summary>
        /// Starts a probe and returns at once without awaiting it.
        /// </summary>
        void OnPeripheralTimer(object parameter)
        {
            this.ConnectToLocalServer();
        }

        #endregion

		/// <summary>
		/// Completed once by InitializeSettings; Navigated awaits it so the settings-dependent
		/// steps run only after loading ends.
		/// </summary>
		private readonly TaskCompletionSource<bool> _settingsLoaded = new TaskCompletionSource<bool>();
		private AdsMode _adsMode;
		private string _cashierName;
		private string _dateTime;
		private ImageAdsViewModel _imageAdsViewModel;
		private OrderDetailListViewModel _orderDetailListViewModel;
		private OrderPropertiesViewModel _orderPropertiesViewModel;
		private string _storeName;
		private string _totalPrice;
		private VideoAdsViewModel _videoAdsViewModel;
	}
}
