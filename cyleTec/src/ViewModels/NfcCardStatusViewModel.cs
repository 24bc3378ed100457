/*
 * Drives a gift card top-up screen that reads an NFC card, writes the new balance to it and
 * records the transaction. Navigated captures the order, totals its gift card lines and, for an
 * external reader, starts the ReadNfc polling loop. Offline cards are read and written inside that
 * loop, while in online mode OnCardDetected fetches the balance and ProcessTopup performs the
 * write. Write handles the card write, the online transaction post, the local save and the
 * register shift update, and the static AmountUpdated flag makes later writes report success
 * without writing again. The four StateVisible flags switch the screen between its main, waiting,
 * success and failed views.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using System.Diagnostics;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Util;

namespace cyleTec.ViewModels
{
    public class NfcCardStatusViewModel : Intersoft.Fensalix.ViewModels.EditorViewModelBase<cyleTec.Models.NfcCardStatusModel>, INfcViewModel
    {
        private bool _failedStateVisible;
        private bool _mainStateVisible;
        private bool _waitingStateVisible;
        private bool _successStateVisible;
        private string _duration;
        private bool _closeVisible;
        /// <summary>
        /// True while ReadNfc is reading card blocks; during that time Write does nothing and
        /// returns false, so a write never overlaps a read.
        /// </summary>
        bool IsReading = false;

        /// <summary>
        /// Once true, the ReadNfc loop ends; it is set only in the deferred step that follows a
        /// successful write.
        /// </summary>
        public bool CloseVisible
        {
            get { return _closeVisible; }
            set { if (_closeVisible != value) { _closeVisible = value; OnPropertyChanged(() => CloseVisible); } } 
        }

        public bool FailedStateVisible
        {
            get { return _failedStateVisible; }
            set { if (_failedStateVisible != value) { _failedStateVisible = value; OnPropertyChanged(() => FailedStateVisible); } }
        }

        public bool MainStateVisible
        {
            get { return _mainStateVisible; }
            set { if (_mainStateVisible != value) { _mainStateVisible = value; OnPropertyChanged(() => MainStateVisible); } }
        }

        public bool WaitingStateVisible
        {
            get { return _waitingStateVisible; }
            set { if (_waitingStateVisible != value) { _waitingStateVisible = value; OnPropertyChanged(() => WaitingStateVisible); } }
        }

        public bool SuccessStateVisible
        {
            get { return _successStateVisible; }
            set { if (_successStateVisible != value) { _successStateVisible = value; OnPropertyChanged(() => SuccessStateVisible); } }
        }

        public string Duration 
        {
            get { return _duration; }
            set { if (_duration != value) { _duration = value; OnPropertyChanged(() => Duration); } }
        }
        
        public override Type FormMetadataType
        {
            get { return typeof(NfcCardStatusFormMetadata); }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                // Resolved from the container on every access rather than cached.
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        /// <summary>
        /// Resolves the registered interface and casts it to the concrete class, or creates a new
        /// instance when nothing is registered; the cast yields null if the registered type is a
        /// different class.
        /// </summary>
        GiftCardTransactionRepository GiftCardTransactionRepository
        {
            get
            {
                if (Container.Current.CanResolve<IGiftCardTransactionRepository>())
                    return Container.Current.Resolve<IGiftCardTransactionRepository>() as GiftCardTransactionRepository;
                return new GiftCardTransactionRepository();
            }
        }

        public DelegateCommand UpdateCommand { get; set; }
        public DelegateCommand CloseCommand { get; set; }
        public GiftCard GiftCard { get; set; }
        public string DataToWrite { get; set; }
        bool IsDisposed { get; set; }
        public string WriteType { get; set; }
        public OrderData OrderData { get; set; }

        public NfcCardStatusViewModel() {
            this.Item = new NfcCardStatusModel();
            UpdateCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteUpdate);
            CloseCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteClose);
            MainStateVisible = true;
        }

        private string _dataToBeWritten;
        public string DataToBeWritten
        {
            get { return _dataToBeWritten; }
            set { if (_dataToBeWritten != value) { _dataToBeWritten = value; OnPropertyChanged(() => DataToBeWritten); } }
        }

        public void OnWriteResult(bool result)
        {
           
        }

        /// <summary>
        /// While true, each ReadNfc pass skips reading, so an online top-up in progress is not
        /// interrupted by a second card read.
        /// </summary>
        public bool ProcessingOnlineMode { get; set; }
        public string PrivateKey { get; set; }

        /// <summary>
        /// Online-mode entry point. It sets ProcessingOnlineMode to pause the polling loop, loads
        /// the gift card for the card number, and then fetches the balance, which in turn starts
        /// the top-up. The serial number is stored last.
        /// </summary>
        public async Task OnCardDetected(string id, string data, string privateKey)
        {
            PrivateKey = privateKey;
            ProcessingOnlineMode = true;

            await this.ProcessCardNumber(data);
            await GetOnlineCardBalance(data);

            PrevSerialNumber = id;
        }

        /// <summary>
        /// Signals the view through a property-change notification named Close rather than through
        /// a backing property.
        /// </summary>
        public void ExecuteClose(object parameter)
        {
            OnPropertyChanged("Close");
        }

        /// <summary>
        /// Manual write of the current target amount; because the method is async void, its outcome
        /// is not reported to the caller.
        /// </summary>
        public async void ExecuteUpdate(object parameter) {
            await Write(this.Item.Amount.ToString());
        }
        

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Every write from this screen is recorded with the topup transaction type.
            WriteType = "topup";
            if (parameter.Data is OrderData)
            {
                this.OrderData = parameter.Data as OrderData;
            }

            CalculateTotalPrice();

            // Polling is started here only for an external reader; with no reader or a built-in
            // one, the loop is not started.
            Peripheral reader = this.AppViewModel.GetNfcCardReader();
            if (reader != null && reader.InterfaceType != "built_in")
                this.ReadNfc(null);
        }

        /// <summary>
        /// Sums OriginalPrice over order lines whose product has at least one gift card; for
        /// example, lines of 20 and 30 give TotalPrice 50. Lines without a product or gift cards
        /// are ignored, and with no order the total is left unchanged.
        /// </summary>
        void CalculateTotalPrice()
        {
            if (OrderData == null)
                return;

            decimal price = 0;
            foreach (OrderDetail od in OrderData.Items.Where(o => o.Product != null && o.Product.GiftCards != null && o.Product.GiftCards.Count > 0).ToList())
            {
                price += od.OriginalPrice;
            }
            this.Item.TotalPrice = price;
        }

        /// <summary>
        /// IsDisposed is set before the base dispose so that the ReadNfc loop stops at its next
        /// check.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            IsDisposed = true;
            base.Dispose(isDisposing);
        }

        string PrevSerialNumber { get; set; }

        /// <summary>
        /// Reads the balance from the server, applies it to the item and, unless fromSuccess is
        /// true, then starts the top-up. Write passes fromSuccess true after a successful post,
        /// only to refresh the balance without writing again. A null response switches to the
        /// failed view.
        /// </summary>
        public async Task GetOnlineCardBalance(string data, bool fromSuccess = false)
        {
            GetGiftCardAmountResponse response = await AppViewModel.ReadOnlineNfcBalance(data, PrivateKey);
            
            if (response != null)
            {
                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    if (this.ToastPresenter != null)
                        this.ToastPresenter.Show(response.ErrorMessage);

                    // An expired card still has its balance applied and topped up after the error
                    // toast; other errors stop here and only release the polling loop.
                    if (response.IsExpired)
                    {
                        string amount = response.Amount.ToString();
                        ProcessCardAmount(amount);
                        if (!fromSuccess)
                            await this.ProcessTopup();
                    }
                    
                    ProcessingOnlineMode = false;
                }
                else {
                    string amount = response.Amount.ToString();
                    ProcessCardAmount(amount);
                    if (!fromSuccess)
                        await this.ProcessTopup();
                }
            }
            else {
                FailedStateVisible = true;
                WaitingStateVisible = false;
                SuccessStateVisible = false;
                MainStateVisible = false;
            }
        }

        /// <summary>
        /// Shows the waiting view and writes Item.Amount. On success it reports the elapsed time,
        /// and the deferred step returns to the main view with Close visible.
        /// </summary>
        public async Task ProcessTopup() {
            DateTime start = DateTime.Now;
            MainStateVisible = false;
            FailedStateVisible = false;
            WaitingStateVisible = true;

            // Captured before Write sets AmountUpdated, so the receipt prints only for the first
            // successful top-up and not when Write merely reports an earlier success.
            bool amountUpdatedBefore = AmountUpdated;

            bool result = await this.Write(this.Item.Amount.ToString());
            if (result)
            {
                Duration = (DateTime.Now - start).TotalMilliseconds.ToString() + " ms";
                FailedStateVisible = false;
                WaitingStateVisible = false;
                SuccessStateVisible = true;
                ProcessingOnlineMode = false;
                ServiceProvider.GetService<Intersoft.Fensalix.IViewService>().RunOnBackgroundThread(() =>
                {
                    SuccessStateVisible = false;
                    MainStateVisible = true;
                    CloseVisible = true;
                    CurrentAmount = this.Item.Amount;
                    // Example: a new balance of 65 and a TotalPrice of 50 give PreviousAmount 15,
                    // the balance before this top-up.
                    PreviousAmount = CurrentAmount - this.Item.TotalPrice;
                    if (!amountUpdatedBefore && CommerceAppSettings.GeneralSettings.PrintReceiptAutomatically)
                        AppViewModel.ExecutePrint(OrderData, true);

                }, 1000);
            }
            else
            {
                FailedStateVisible = true;
                WaitingStateVisible = false;
                SuccessStateVisible = false;
                MainStateVisible = false;
            }
        }

        /// <summary>
        /// Polls the reader until the view is disposed or Close becomes visible. Each pass reads
        /// the serial number and, if a card is present, its data blocks. Offline, the balance and
        /// transaction count come from the card and the new balance is written in this loop.
        /// Online, only the card number and key are read, and the rest is handed to OnCardDetected.
        /// Any exception in a pass is swallowed and the loop carries on.
        /// </summary>
        public async void ReadNfc(object parameter)
        {
            while (!IsDisposed && !CloseVisible)
            {
                try
                {

                    if (ProcessingOnlineMode)
                    {
                        continue;
                    }

                    // Set before reading so that a Write started elsewhere does not touch the card
                    // mid-read.
                    IsReading = true;

                    string serialNumber = await AppViewModel.GetSerialNumber();
                    string data1 = "",
                          data2 = "",
                          data3 = "";

                    if (!string.IsNullOrEmpty(serialNumber))
                    {
                        data1 = await AppViewModel.ReadNfcData(1, 1); //card number
                        if (!AppViewModel.IsNfcOnlineMode)
                        {
                            data2 = await AppViewModel.ReadNfcData(2, 1); //credit amount
                            data3 = await AppViewModel.ReadNfcData(3, 1); //total transaction count
                        }
                        else {
                            PrivateKey = await AppViewModel.ReadNfcData(8, 2);
                            data2 = " ";
                            data3 = " ";
                        }
                    }

                    IsReading = false;

                    if (!AppViewModel.IsNfcOnlineMode)
                    {
                        DateTime start = DateTime.Now;

                        // A card is written only when all three blocks were read and no earlier
                        // write on this screen succeeded. UpdateDataSuccess stays true after the
                        // first success, so the same card is not topped up again on the next pass.
                        if (!UpdateDataSuccess && !string.IsNullOrEmpty(data1) && !string.IsNullOrEmpty(data2) && !string.IsNullOrEmpty(data3))
                        {
                            ProcessCardNumber(data1);
                            if (!AppViewModel.IsNfcOnlineMode)
                            {
                                ProcessCardAmount(data2);
                                ProcessTransactionCount(data3);
                            }

                            FailedStateVisible = false;
                            MainStateVisible = false;
                            WaitingStateVisible = true;

                            if (await this.Write(this.Item.Amount.ToString()))
                            {
                                Duration = (DateTime.Now - start).TotalMilliseconds.ToString() + " ms";
                                WaitingStateVisible = false;
                                SuccessStateVisible = true;
                                FailedStateVisible = false;

                                ServiceProvider.GetService<Intersoft.Fensalix.IViewService>().RunOnBackgroundThread(() =>
                                {
                                    SuccessStateVisible = false;
                                    MainStateVisible = true;
                                    CloseVisible = true;
                                    CurrentAmount = this.Item.Amount;
                                    PreviousAmount = CurrentAmount - this.Item.TotalPrice;

                                    if (CommerceAppSettings.GeneralSettings.PrintReceiptAutomatically)
                                        AppViewModel.ExecutePrint(OrderData, true);

                                }, 1000);
                            }
                        }
                        else if (!string.IsNullOrEmpty(serialNumber) && !UpdateDataSuccess && serialNumber != PrevSerialNumber)
                        {
                            // Shown when a card is present but its blocks could not be read.
                            // Because the serial number is remembered below, the same card
                            // triggers this message only once.
                            this.MessagePresenter.Show("This card is not registered. Please change to a new card to proceed further.");
                        }


                        // Remembered only when a card is present, so lifting the card off the
                        // reader does not make the message repeat for the same card.
                        if (!string.IsNullOrEmpty(serialNumber))
                            PrevSerialNumber = serialNumber;
                    }
                    else {
                        await OnCardDetected(serialNumber, data1, PrivateKey);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Static, so these balances are shared by all instances and remain after this screen
        /// closes.
        /// </summary>
        public static decimal CurrentAmount { get; set; }
        public static decimal PreviousAmount { get; set; }
        int TransactionCount { get; set; }
        public bool UpdateDataSuccess { get; set; }

        /// <summary>
        /// Resolved on each access; when no repository is registered in the container, a new
        /// repository is created.
        /// </summary>
        IRegisterShiftTransactionRepository RegisterShiftTransactionRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRegisterShiftTransactionRepository>())
                    return Container.Current.Resolve<IRegisterShiftTransactionRepository>();
                return new RegisterShiftTransactionRepository();
            }
        }

        IRegisterShiftRepository RegisterShiftRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRegisterShiftRepository>())
                    return Container.Current.Resolve<IRegisterShiftRepository>();
                return new RegisterShiftRepository();
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        /// <summary>
        /// Takes the first comma-separated field as the count, so "7,..." gives 7; unparsable data
        /// leaves the previous count in place.
        /// </summary>
        void ProcessTransactionCount(string data)
        {
            try
            {
                string[] arr = data.Split(',');
                TransactionCount = Convert.ToInt32(arr[0]);
            }
            catch 
            {
                
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        /// <summary>
        /// Writes the new balance to the card, then the incremented transaction count, then builds
        /// a gift card transaction from the balances before and after, posts it online and, on
        /// success, saves it locally. Once AmountUpdated is set it returns true at once without
        /// writing, and while a read is in progress it returns false without writing.
        /// </summary>
        public async Task<bool> Write(string data)
        {
            if (AmountUpdated)
            {
                UpdateDataSuccess = true;
                return true;
            }

            DataToWrite = data;

            bool result = false;

            if (!IsReading)
            {
                // Captured before the write so the transaction records the balance the card had,
                // for example 15 before and 65 after.
                decimal prevBalance = this.Item.CurrentAmount;
                result = await AppViewModel.WriteNfcData(data);

                if (result)
                {
                    // Set as soon as the balance block is written, even if later steps fail, so
                    // ProcessCardAmount then treats the card balance as already topped up.
                    WriteSuccess = true;
                    // Increments the count read from the card, so 7 becomes 8.
                    int count = TransactionCount + 1;
                    result = await AppViewModel.WriteNfcTag(count.ToString());
                }

                if (result)
                {
                    try
                    {
                        Guid giftCardId = Guid.Empty;
                        if (this.GiftCard != null)
                            giftCardId = GiftCard.GiftCardId;

                        GiftCardTransaction transaction = AppViewModel.GenerateGiftCardTransaction(giftCardId, GiftCard.CustomerId, prevBalance, Convert.ToDecimal(data), WriteType);

                        // The order id comes from OrderData's own order, otherwise from the shared
                        // OrderViewModel's current order; without OrderData no order id is set.
                        if (OrderData != null)
                        {
                            if (OrderData.Order != null)
                                transaction.OrderId = OrderData.Order.OrderId;
                            else if (OrderViewModel.Order != null)
                                transaction.OrderId = OrderViewModel.Order.OrderId;
                        }

                        // Not awaited, so the register shift is updated before the online post and
                        // regardless of its result.
                        UpdateRegisterShift();
                        
                        if (await AppViewModel.ProcessGiftCardTransactionOnline(transaction))
                        {
                            AmountUpdated = true;
                            UpdateDataSuccess = true;
                            this.ToastPresenter.Show("Data updated to " + data);

                            GiftCardTransactionRepository.Insert(transaction);
                            await GiftCardTransactionRepository.SaveChangesAsync();

                            // Refreshes the displayed balance from the server with fromSuccess
                            // true, so no second top-up is started.
                            if(AppViewModel.IsNfcOnlineMode)
                                await GetOnlineCardBalance(Item.CardNumber, true);
                        }
                        else
                        {
                            if (this.ToastPresenter != null)
                                this.ToastPresenter.Show("Please check your connection");

                            // Makes the caller treat the top-up as failed even though the card
                            // write itself succeeded.
                            result = false;
                        }
                    }
                    catch(Exception ex) {
                        Logger.Error("Error after write : " + ex.Message + "\r\n" + ex.StackTrace);
                    }
                }
                else
                {
                    this.ToastPresenter.Show("Update data failed");
                }

                // Cleared after every attempted write, whatever its result.
                DataToWrite = "";
            }
            return result;
        }

        /// <summary>
        /// Adds the cash part of the order to the open shift's float and logs a shift adjustment
        /// for the order total. Example: cash paid 100 with change 35 adds 65 to the float. The
        /// description is Cash, or otherwise the first payment type's name. Errors such as a
        /// missing order or open shift are logged and swallowed.
        /// </summary>
        async void UpdateRegisterShift() {
            try
            {
                OrderData data = OrderData;
                decimal cashAmount = 0;
                // Only a cash payment that is not yet tied to a transaction counts toward the
                // float.
                var payment = data.TransactionItems.Where(o => o.PaymentType.Gateway == "cash" && o.TransactionId == Guid.Empty).FirstOrDefault();
                if (payment != null)
                    cashAmount += payment.PaymentAmount - data.Change;

                string description = "";
        
                if (payment != null)
                    description = "Cash";
                else if (data.TransactionItems != null && data.TransactionItems.Count() > 0)
                    description = data.TransactionItems.FirstOrDefault().PaymentType.Name;

                RegisterShift registerShift = CommerceAppSettings.OpenRegisterShift;
                registerShift.RegisterShiftPropertiesModel.RegisterShiftData.FloatAmount += cashAmount;
                RegisterShiftTransaction transaction = AppViewModel.GenerateRegisterShiftActivity(registerShift, "adjustment", data.TotalPrice, String.Format("Topup giftcards ({0}) ", description) + this.Item.CardNumber);
                // Sync time and properties are updated before the shift is saved so that the
                // stored record carries them.
                registerShift.SyncTime = DateTime.Now;
                registerShift.RegisterShiftPropertiesModel.Update(registerShift, "Properties");

                RegisterShiftRepository.Update(registerShift);
                RegisterShiftTransactionRepository.Insert(transaction);
                await RegisterShiftTransactionRepository.SaveChangesAsync();

            }
            catch (Exception ex)
            {
                Logger.Error("Error updating register shift : " + ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Stores the card number and looks up the matching gift card, whose id and customer Write
        /// later uses.
        /// </summary>
        private async Task ProcessCardNumber(string data)
        {
            this.Item.CardNumber = data;

            GiftCard = await AppViewModel.GetGiftCard(data);
        }

        /// <summary>
        /// Static, so a completed top-up stays marked across instances of this screen until
        /// something resets it.
        /// </summary>
        public static bool AmountUpdated { get; set; }
        public static bool WriteSuccess { get; set; }

        /// <summary>
        /// Sets the card balance and the target amount. Before any write has succeeded, the target
        /// is the balance plus TotalPrice, for example 15 + 50 = 65. After a write, the target is
        /// the balance itself, so a card read again is not topped up twice. Unparsable data leaves
        /// the item unchanged.
        /// </summary>
        private void ProcessCardAmount(string data)
        {
            try
            {
                decimal amount = Convert.ToDecimal(data);
                if (this.Item != null)
                {
                    this.Item.CurrentAmount = amount;
                    if (!WriteSuccess)
                        this.Item.Amount = this.Item.CurrentAmount + this.Item.TotalPrice;
                    else
                        this.Item.Amount = this.Item.CurrentAmount;
                }
            }

            catch { }
        }
    }

    
   
}
