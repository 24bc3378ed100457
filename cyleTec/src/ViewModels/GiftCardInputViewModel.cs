/*
 * Runs an NFC gift card payment: it reads a card, shows its balance, limits the payable amount and
 * deducts that amount from the card. For an external reader, Navigated starts a polling loop
 * (ReadNfc when allowance is enabled, ReadNfcCard otherwise). With a built-in reader, taps arrive
 * through OnCardDetected. Every path feeds ProcessCardNumber and ProcessCardAmount, which clamp
 * Item.Amount. Validate checks the card keys with the store server and can queue the server
 * balance in DataToWrite, which the loop writes back to the card. ExecuteOk leads to Success,
 * which writes the new balance and transaction count, records the transaction online, publishes
 * static results and closes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Extensions;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.PushNotification;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Commands;
using cyleTec.Common;
using cyleTec.Controls;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using cyleTec.Services;

namespace cyleTec.ViewModels {
    /// <summary>
    /// Item, the presenters, Resources and NavigationService are not declared here and come from
    /// the base classes. Every service is resolved from Container.Current on each access rather
    /// than cached.
    /// </summary>
    public class GiftCardInputViewModel : CashInputViewModel, INfcViewModel {

        /// <summary>
        /// True when allowance is enabled, or when the reader is the built-in kind and online mode
        /// is on. With no reader found, only the allowance flag counts. The value is recomputed on
        /// each read, and no change notification is raised for it.
        /// </summary>
        public bool CheckVisible {
            get {
                bool shouldShow = false;
                Peripheral nfcPeripheral = this.AppViewModel.GetNfcCardReader();
                if (nfcPeripheral!=null){
                if (nfcPeripheral.InterfaceType=="built_in" && this.AppViewModel.IsNfcOnlineMode) {
                shouldShow = true;
                }}
                return Container.Current.Resolve<AppEcosystemListing>().AllowanceEnable || shouldShow;
            }
        }

        /// <summary>
        /// True only when NFC gift cards are enabled and the reader is not built-in, or when there
        /// is no reader at all. Navigated starts no polling loop for a built-in reader.
        /// </summary>
        public bool RescanVisible {
            get {
                bool shouldShow = false;
                Peripheral nfcPeripheral = this.AppViewModel.GetNfcCardReader();
                if (nfcPeripheral!=null){
                if (nfcPeripheral.InterfaceType=="built_in") {
                shouldShow = true;
                }}
                return Container.Current.Resolve<AppEcosystemListing>().NfcGiftCardEnable && !shouldShow;
            }
        }
        public DelegateCommand CheckCommand { get; set; }

        public DelegateCommand RescanCommand { get; set; }

        /// <summary>
        /// Set only after the payment transaction was recorded online, just before the screen
        /// closes.
        /// </summary>
        public bool IsSuccess { get; set; }
        public bool ServerAmountRetrieved { get; set; }
        /// <summary>
        /// Holds the card-number data read from the card on the previous pass, not the hardware
        /// serial. The loops compare against it to skip re-reading a card that is still on the
        /// reader. Rescan clears it to force a full read.
        /// </summary>
        public string PrevCardSerialNumber { get; set; }

        private decimal _serverAmount;

        /// <summary>
        /// The balance the server returned in Validate for a card flagged as reset.
        /// </summary>
        public decimal ServerAmount {
            get { return _serverAmount; }
            set {
                if (_serverAmount != value) {
                    _serverAmount = value;
                    this.OnPropertyChanged(e => e.ServerAmount);
                }
            }
        }

        public override Type FormMetadataType {
            get { return typeof (cyleTec.Models.GiftCardFormMetadata); }
        }

        private bool _errorVisible;

        public bool ErrorVisible {
            get { return _errorVisible; }
            set {
                if (_errorVisible != value) {
                    _errorVisible = value;
                    this.OnPropertyChanged(e => e.ErrorVisible);
                }
            }
        }

        private bool _amountVisible;

        public bool AmountVisible {
            get { return _amountVisible; }
            set {
                if (_amountVisible != value) {
                    _amountVisible = value;
                    this.OnPropertyChanged(e => e.AmountVisible);
                }
            }
        }

        String _errorMessage;
        public String NFCErrorMessage {
            get { return _errorMessage; }
            set {
                if (_errorMessage != value) {
                    _errorMessage = value;
                    this.OnPropertyChanged(e => e.NFCErrorMessage);
                }
            }
        }

        private decimal _cardAmount;

        public decimal CardAmount {
            get { return _cardAmount; }
            set {
                if (_cardAmount != value) {
                    _cardAmount = value;
                    this.OnPropertyChanged(e => e.CardAmount);
                }
            }
        }

        private string _cardNumber;

        public string CardNumber {
            get { return _cardNumber; }
            set {
                if (_cardNumber != value) {
                    _cardNumber = value;
                    this.OnPropertyChanged(e => e.CardNumber);
                }
            }
        }

        public AppViewModel AppViewModel {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public GiftCardRepository GiftCardRepository {
            get { return Container.Current.Resolve<GiftCardRepository>(); }
        }

        /// <summary>
        /// Set by Dispose. Both polling loops check it before each pass so they stop once the
        /// screen is gone.
        /// </summary>
        bool IsDisposed {
            get;
            set;
        }

        /// <summary>
        /// True while a loop pass is reading the card. Write refuses to write while it is set,
        /// which leaves DataToWrite pending for the loop.
        /// </summary>
        bool IsReading;

        public DelegateCommand OkCommand { get; set; }

        public DelegateCommand CloseCommand { get; set; }

        /// <summary>
        /// PublicKey becomes the card-number data after a full read. PrivateKey is read from the
        /// card or passed to OnCardDetected. Validate sends both to the server.
        /// </summary>
        public string PublicKey { get; set; }
        public string PrivateKey { get; set; }

        /// <summary>
        /// The order amount, captured in Navigated before ProcessCardAmount overwrites Item.Amount.
        /// It is the upper bound for Item.MaxAmount and the target that ShowResult compares
        /// against.
        /// </summary>
        public decimal TotalPrice {
            get;
            set;
        }

        /// <summary>
        /// Looked up by card number. It stays null until a lookup finds the card, and Success and
        /// SetGiftCardIsReset need it.
        /// </summary>
        public GiftCard GiftCard {
            get;
            set;
        }

        /// <summary>
        /// Set after a server balance is written to the card. The next loop pass then re-reads the
        /// card even though the card number is unchanged, and skips validation once, because that
        /// balance came from the server.
        /// </summary>
        bool ChangedFromServer {
            get;
            set;
        }

        /// <summary>
        /// Each command goes straight to its Execute method; none has a can-execute check.
        /// </summary>
        public GiftCardInputViewModel() {
            this.OkCommand = new DelegateCommand(this.ExecuteOk);
            this.CloseCommand = new DelegateCommand(this.ExecuteClose);
            this.CheckCommand = new DelegateCommand(this.ExecuteCheck);
            this.RescanCommand = new DelegateCommand(this.ExecuteRescan);
        }

        /// <summary>
        /// Parsed from the card's transaction info. Success writes this value plus one back to the
        /// card.
        /// </summary>
        int TransactionCount {
            get;
            set;
        }

        /// <summary>
        /// The second comma-separated field of the card's transaction info.
        /// </summary>
        string LastRefundDate {
            get;
            set;
        }

        private string _dataToBeWritten;

        public string DataToBeWritten {
            get { return _dataToBeWritten; }
            set {
                if (_dataToBeWritten != value) {
                    _dataToBeWritten = value;
                    this.OnPropertyChanged(e => e.DataToBeWritten);
                }
            }
        }

        public void OnWriteResult(bool result) {

        }

        /// <summary>
        /// Stores the key before the lookups so GetOnlineCardBalance can send it. The card data
        /// serves both as the card number for the gift card lookup and as the identifier for the
        /// online balance request.
        /// </summary>
        public async Task OnCardDetected(string id, string data, string privateKey) {
            PrivateKey = privateKey;
            await this.ProcessCardNumber(data);
            await this.GetOnlineCardBalance(data);
        }

        /// <summary>
        /// A null response changes nothing. An error message is shown as a toast, but an expired
        /// card still has its returned amount shown. Any displayed balance sets AllSectorRead,
        /// which enables rescan and CheckSuccess.
        /// </summary>
        public async Task GetOnlineCardBalance(string data, bool fromSuccess = false) {
            GetGiftCardAmountResponse response = await AppViewModel.ReadOnlineNfcBalance(data, PrivateKey);
            if (response!=null){
            if (!string.IsNullOrEmpty(response.ErrorMessage)){
            if (this.ToastPresenter!=null){
            this.ToastPresenter.Show(response.ErrorMessage);
            }
            if (response.IsExpired){
            string value = response.Amount.ToString();
            this.AmountVisible = true;
            this.ProcessCardAmount(value);
            AllSectorRead = true;
            }
            } else {
            string value = response.Amount.ToString();
            this.AmountVisible = true;
            this.ProcessCardAmount(value);
            AllSectorRead = true;
            }
            }
        }

        /// <summary>
        /// In online mode it re-fetches the balance for the current card number. Offline, it
        /// validates the stored keys against the server using the current Item.Amount, and needs a
        /// PrivateKey first.
        /// </summary>
        public async void ExecuteCheck(object parameter) {

            if (AppViewModel.IsNfcOnlineMode) {
                if (!string.IsNullOrEmpty(CardNumber)) {
                    GetOnlineCardBalance(CardNumber);
                }
            } else {
                if (!string.IsNullOrEmpty(PrivateKey)) {
                    CardAmountText = "Validating...";
                    await Validate(PublicKey, PrivateKey, this.Item.Amount);
                }
            }

        }

        public void ExecuteRescan(object parameter) {
            // Ignored until a full read has finished.
            if (AllSectorRead) {
                if (AppViewModel.IsNfcOnlineMode) {
                    GetOnlineCardBalance(CardNumber);
                } else {
                    // Clearing ShouldSuccess lets CheckSuccess run Success again. Clearing
                    // PrevCardSerialNumber makes the loop treat the card on the reader as new.
                    this.ShouldSuccess = false;
                    this.PrevCardSerialNumber = null;
                    this.ReadNfcCard(null);
                }
            }
        }

        /// <summary>
        /// Expects "count,rest": for example, "5,x" gives TransactionCount 5 and LastRefundDate
        /// "x". A non-numeric count throws and keeps both old values. Data with no comma, such as
        /// "7", sets the count to 7 and then throws, keeping the old date. The exception is
        /// swallowed.
        /// </summary>
        private void ProcessTransactionCount(string data) {
            try {
                string[] values = data.Split(',');
                TransactionCount = Convert.ToInt32(values[0]);
                LastRefundDate = values[1];
            } catch {

            }
        }

        public override void Navigated(NavigatedParameter parameter) {
            base.Navigated(parameter);
            // Shown until a card is read.
            CardAmountText = "-";
            if (this.Item != null) {
                // Captured here, before any card read clamps Item.Amount to the card balance.
                TotalPrice = this.Item.Amount;
            }
            Peripheral nfcPeripheral = this.AppViewModel.GetNfcCardReader();
            if (nfcPeripheral!=null){
            // Polling starts only for a non-built-in reader. Both loops are async void, so
            // Navigated returns while the loop keeps running.
            if (nfcPeripheral.InterfaceType!="built_in") {
                if (Container.Current.Resolve<AppEcosystemListing>().AllowanceEnable) {
                    ReadNfc(null);
                } else {
                    ReadNfcCard(null);
                }
            }}
        }

        /// <summary>
        /// A pass already awaiting the reader still finishes; the loop stops at its next check.
        /// </summary>
        protected override void Dispose(bool isDisposing) {
            IsDisposed = true;
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Set once the amount and transaction info were both read, or once an online balance
        /// arrived. It gates rescan and CheckSuccess and ends the ReadNfcCard loop.
        /// </summary>
        bool AllSectorRead {
            get;
            set;
        }

        /// <summary>
        /// Polls the reader until disposed. On each pass it reads the serial. If no card is present
        /// it clears the shown values. Otherwise it reads the card number and looks up the gift
        /// card, then reads the remaining data only for a new card or after a server write. Any
        /// exception waits one second and tries again.
        /// </summary>
        public async void ReadNfcCard(object parameter) {
            // Reset so that a rescan has to complete a fresh full read before the loop can end.
            AllSectorRead = false;
            while (!IsDisposed) {
                try {
                    IsReading = true;
                    string nfcSerial = await AppViewModel.GetSerialNumber();
                    if (string.IsNullOrEmpty(nfcSerial)) {
                        CardAmountText = "-";
                        this.PrivateKey = "";
                        this.CardNumber = "";
                    } else {
                        string nfcdata = await AppViewModel.ReadNfcData(1, 1);
                        await this.ProcessCardNumber(nfcdata);
                        var shouldValidate = false;
                        // Compared with the previous pass's card data, so a card left on the
                        // reader is read in full only once.
                        if (PrevCardSerialNumber != nfcdata || ChangedFromServer) {
                            if (!AppViewModel.IsNfcOnlineMode) {
                                if (!string.IsNullOrEmpty(nfcSerial)) {
                                    CardAmountText = "Reading";
                                }
                                var ecosystem = Container.Current.Resolve<AppEcosystemListing>();

                                string amount = await AppViewModel.ReadNfcData(2, 1);

                                if (ecosystem.NfcGiftCardEnable) {
                                    string transactionInfo = await AppViewModel.ReadNfcData(3, 1);
                                    System.Diagnostics.Debug.WriteLine("1transaction read " + transactionInfo);
                                    // Only here can an offline pass set AllSectorRead. Without
                                    // NfcGiftCardEnable the loop keeps polling.
                                    if (!string.IsNullOrEmpty(amount) && !string.IsNullOrEmpty(transactionInfo)) {
                                        this.AllSectorRead = true;
                                        System.Diagnostics.Debug.WriteLine("all sector true");
                                    }
                                    if (AllSectorRead) {
                                        this.ProcessTransactionCount(transactionInfo);
                                    }
                                }
                                if (AllSectorRead) {
                                    if (ecosystem.AllowanceEnable) {
                                        shouldValidate = true;
                                    }
                                    // Validation is skipped right after a server write, because
                                    // the card now holds the server balance.
                                    if (ChangedFromServer) {
                                        shouldValidate = false;
                                    }

                                    // The balance is shown at once unless validation is pending,
                                    // in which case Validate makes it visible after the server
                                    // answers. It must be set before ProcessCardAmount so the text
                                    // is updated.
                                    if (!shouldValidate) {
                                        this.AmountVisible = true;
                                    }
                                    ProcessCardAmount(amount);
                                    this.PublicKey = nfcdata;


                                    if (ecosystem.AllowanceEnable) {
                                        // The allowance key is read only when allowance is
                                        // enabled, and is sent to Validate as the private key.
                                        string canConsumeString = await AppViewModel.ReadNfcData(8, 2);
                                        this.PrivateKey = canConsumeString;
                                    }

                                    ChangedFromServer = false;

                                    if (shouldValidate) {
                                        await Validate(PublicKey, PrivateKey, this.Item.Amount);
                                    }
                                }
                            } else {
                                // In online mode the card's key is read and handed to
                                // OnCardDetected, which fetches the balance from the server.
                                string privateKey = await AppViewModel.ReadNfcData(8, 2);
                                await OnCardDetected(nfcSerial, nfcdata, privateKey);
                            }
                        }
                        // Updated on every pass with a card, so the next pass detects a card swap.
                        PrevCardSerialNumber = nfcdata;
                    }
                    // Cleared before the write, because Write refuses to write while IsReading is
                    // set.
                    IsReading = false;
                    if (!AppViewModel.IsNfcOnlineMode) {
                        // A server balance queued by Validate is written back to the card here,
                        // and only in offline mode.
                        if (!string.IsNullOrEmpty(DataToWrite)) {
                            await this.Write(DataToWrite);
                        }
                    }



                    if (AllSectorRead) {
                        break;
                    }
                } catch {
                    // Reader errors, including a card removed mid-read, are retried after one
                    // second instead of ending the loop.
                    await Task.Delay(TimeSpan.FromSeconds(1));
                }
            }
        }
        /// <summary>
        /// The allowance variant of ReadNfcCard. It needs only a readable amount, never sets
        /// AllSectorRead, and keeps polling after the read. It runs Success and stops once
        /// ShouldSuccess is set, which Validate does when called from OK.
        /// </summary>
        public async void ReadNfc(object parameter) {
            while (!IsDisposed) {
                try {
                    IsReading = true;
                    string nfcSerial = await AppViewModel.GetSerialNumber();
                    if (string.IsNullOrEmpty(nfcSerial)) {
                        CardAmountText = "-";
                        this.PrivateKey = "";
                        this.CardNumber = "";
                    } else {
                        string nfcdata = await AppViewModel.ReadNfcData(1, 1);
                        await this.ProcessCardNumber(nfcdata);
                        var shouldValidate = false;
                        if (PrevCardSerialNumber != nfcdata || ChangedFromServer) {

                            if (!string.IsNullOrEmpty(nfcSerial)) {
                                CardAmountText = "Reading";
                            }
                            var ecosystem = Container.Current.Resolve<AppEcosystemListing>();
                            string amount = await AppViewModel.ReadNfcData(2, 1);

                            // An empty amount clears nfcdata below. The stored previous value is
                            // then empty, so the next pass reads the card again.
                            if (!string.IsNullOrEmpty(amount)) {
                                if (ecosystem.AllowanceEnable) {
                                    shouldValidate = true;
                                }

                                if (ChangedFromServer) {
                                    shouldValidate = false;
                                }

                                if (!shouldValidate) {
                                    this.AmountVisible = true;
                                }
                                this.ProcessCardAmount(amount);




                                // Transaction info is parsed here even if it is empty;
                                // ProcessTransactionCount swallows the error.
                                if (ecosystem.NfcGiftCardEnable) {
                                    string transactionInfo = await AppViewModel.ReadNfcData(3, 1);
                                    this.ProcessTransactionCount(transactionInfo);
                                }

                                this.PublicKey = nfcdata;


                                if (ecosystem.AllowanceEnable) {
                                    string canConsumeString = await AppViewModel.ReadNfcData(8, 2);
                                    this.PrivateKey = canConsumeString;
                                }
                                ChangedFromServer = false;

                                if (shouldValidate) {
                                    await Validate(PublicKey, PrivateKey, this.Item.Amount);
                                }
                            } else {
                                nfcdata = "";
                            }
                        }
                        PrevCardSerialNumber = nfcdata;
                    }
                    IsReading = false;
                    // Unlike ReadNfcCard, the pending server balance is written here regardless of
                    // online mode.
                    if (!string.IsNullOrEmpty(DataToWrite)) {
                        await this.Write(DataToWrite);
                    }

                    // Success is called from the loop so the payment runs once the validation
                    // started by OK has completed.
                    if (ShouldSuccess) {
                        Success();
                        break;
                    }

                } catch {
                    await Task.Delay(TimeSpan.FromSeconds(1));
                }
            }
        }

        /// <summary>
        /// CardNumber is always updated. The lookup runs only for non-empty data that differs from
        /// the previous pass. The loops update PrevCardSerialNumber after this call, so it still
        /// holds the old value here.
        /// </summary>
        async Task ProcessCardNumber(string data) {
            this.CardNumber = data;
            if (data != PrevCardSerialNumber && !string.IsNullOrEmpty(data)) {
                this.GiftCard = await AppViewModel.GetGiftCard(data, "Customer");
            }
        }
        public CommerceAppSettings CommerceAppSettings {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public OrderViewModel OrderViewModel {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// Clamps the payable amount. For example, with a card holding 50, a minimum balance of 5
        /// and TotalPrice 30, MaxAmount is min(45, 30) = 30. With 20 on the card, MaxAmount and
        /// Item.Amount become 15, and ShowResult reports 15 missing. Non-numeric data throws, and
        /// the error is swallowed without any change.
        /// </summary>
        void ProcessCardAmount(string data) {
            try {
                decimal amount = Convert.ToDecimal(data);
                if (this.Item != null) {
                    decimal minBalance = 0;
                    // The minimum balance stays 0 when the nfc_giftcard app is missing or its
                    // properties are of another type.
                    AppDataModel nfcGiftCard = Container.Current.Resolve<AppEcosystemListing>().GetApp("nfc_giftcard");
                    if (nfcGiftCard != null) {
                        if (nfcGiftCard.AppDataPropertiesModel is NfcStoreAppModel) {
                            minBalance = (nfcGiftCard.AppDataPropertiesModel as NfcStoreAppModel).MinimumBalanceInCard;
                        }
                    }
                    if (this.Item != null) {
                        this.Item.MaxAmount = Math.Min((amount - minBalance), TotalPrice);
                    }
                    // Item.Amount is moved to MaxAmount in both directions, so any amount entered
                    // earlier is replaced by the card's limit.
                    if (this.Item.Amount != this.Item.MaxAmount) {
                        this.Item.Amount = this.Item.MaxAmount;
                    }
                    // ShowResult runs before CardAmount is assigned, so its balance text uses the
                    // previous value. The lines below rewrite that text with the new amount.
                    ShowResult();
                    CardAmount = amount;
                    var converter = new cyleTec.Converters.CurrencyFormatConverter();
                    if (AmountVisible) {
                        CardAmountText = converter.Convert(CardAmount, false);
                    }
                }

            } catch {
            }
        }

        private string _cardAmountText;
        public string CardAmountText {
            get {
                return _cardAmountText;
            }
            set {
                if (_cardAmountText != value) {
                    _cardAmountText = value;
                    this.OnPropertyChanged(e => e.CardAmountText);
                }
            }
        }
        public Guid GiftCardTransactionId {
            get;
            set;
        }
        /// <summary>
        /// These static values hold the outcome of the last successful payment. They outlive this
        /// instance, so other screens can read them after this one closes.
        /// </summary>
        public static decimal CardNewAmount {
            get;
            set;
        }
        public static decimal CardOldAmount {
            get;
            set;
        }
        public static string CustomerName {
            get;
            set;
        }
        public static string CardSerialNumber {
            get;
            set;
        }
        public static bool NfcVisible {
            get;
            set;
        }

        /// <summary>
        /// Does nothing until the balance is visible. The "Validating..." text is kept while a
        /// server check is running. For example, with TotalPrice 30 and Item.Amount 15, it shows
        /// that 15 more is needed, formatted as currency.
        /// </summary>
        public void ShowResult() {
            if (AmountVisible) {
                var converter = new cyleTec.Converters.CurrencyFormatConverter();
                if (!CardAmountText.Equals("Validating...")) {
                    CardAmountText = converter.Convert(CardAmount, false);
                }
                if (this.Item.Amount < TotalPrice) {
                    var needed = TotalPrice - this.Item.Amount;
                    this.NFCErrorMessage = "Amount is not sufficient, need " + converter.Convert(needed, false) + " more";
                    ErrorVisible = true;
                } else {
                    this.NFCErrorMessage = "";
                    ErrorVisible = false;
                }
            }
        }

        /// <summary>
        /// Set by Validate when called from OK, and by CheckSuccess. It stops the ReadNfc loop and
        /// prevents CheckSuccess from starting Success twice.
        /// </summary>
        bool ShouldSuccess {
            get;
            set;
        }

        /// <summary>
        /// Remembers that the new balance was already written. A later retry then reuses that
        /// result instead of deducting from the card again.
        /// </summary>
        bool UpdateAmountSuccess {
            get;
            set;
        }

        /// <summary>
        /// Runs the payment. Offline, it first checks that the same card is still present. It then
        /// ensures the gift card record exists and writes the reduced balance, followed by the
        /// incremented transaction count. Only after the online record succeeds does it publish the
        /// results and close.
        /// </summary>
        public async void Success(int retryCount = 0) {
            var ecosystem = Container.Current.Resolve<AppEcosystemListing>();
            if (ecosystem.NfcGiftCardEnable) {


                if (this.ActivityPresenter!=null){
                this.ActivityPresenter.Show();
                }

                var isCardChanged = false;

                // Failing to activate the reader, reading different card data or any exception all
                // count as a changed card.
                if (!AppViewModel.IsNfcOnlineMode) {
                    try{
                    if ((await AppViewModel.ActivateNfcReader())) {
                        var serial = await AppViewModel.ReadNfcData(1,1);
                        
                        if (serial!=PrevCardSerialNumber) {
                            isCardChanged = true;
                        }
                    } else {
                        isCardChanged = true;
                    }
                    } catch {
                        isCardChanged = true;
                    }
                }

                if (this.ActivityPresenter!=null){
                this.ActivityPresenter.Hide();
                }

                if (isCardChanged) {
                    // Cleared so that the next attempt writes the balance again for whichever card
                    // is then present.
                    this.UpdateAmountSuccess = false;
                    if (this.MessagePresenter!=null){
                    this.MessagePresenter.Show("Card changed/removed or connection lost please click rescan first");
                    }
                    return;
                }
            }

            if (this.GiftCard == null) {
                this.GiftCard = await AppViewModel.GetGiftCard(CardNumber, "Customer");
                if (this.GiftCard == null) {
                    if (this.MessagePresenter!=null){
                    this.MessagePresenter.Show("Gift card can’t be found");
                    }
                    return;
                }
            }



            // For example, a CardAmount of 50 and an Item.Amount of 30 give 20 to write to the
            // card.
            var newAmount = CardAmount - this.Item.Amount;
            bool success = false;
            if (this.ActivityPresenter!=null){
            this.ActivityPresenter.Hide();
            }

            if (!this.UpdateAmountSuccess) {
                    success = await AppViewModel.WriteNfcData(newAmount.ToString(), null);
                } else {
                    success = UpdateAmountSuccess;
                }

            if (success) {
                this.UpdateAmountSuccess = true;
            }



            // The count is written only after the balance. On the fourth retry this step is
            // skipped, so the balance write alone lets the transaction be recorded.
            if (ecosystem.NfcGiftCardEnable && success && retryCount <= 3) {
                int newCount = TransactionCount + 1;



                success = await this.AppViewModel.WriteNfcTag(newCount.ToString());
            }

            if (success) {
                // The record keeps the balance before and after the payment, and whether the
                // server check failed, which Validate set.
                var transaction = AppViewModel.GenerateGiftCardTransaction(this.GiftCard.GiftCardId, this.GiftCard.CustomerId, CardAmount, newAmount, "payment");
                transaction.PropertiesModel.FailedGetServerValue = FailedGetServerValue;
                if (this.CommerceAppSettings.Register!=null){
                transaction.PropertiesModel.RegisterId = this.CommerceAppSettings.Register.RegisterId;
                }
                transaction.PropertiesModel.Update(transaction);
                bool result = await AppViewModel.ProcessGiftCardTransactionOnline(transaction);
                if (result) {

                    transaction.OrderId = this.OrderViewModel.Order.OrderId;
                    transaction.ModifiedDate = DateTime.Now;
                    AppViewModel.PaymentGiftCardTransaction = transaction;
                    if (this.ActivityPresenter!=null){
                    this.ActivityPresenter.Hide();
                    }
                    CardNewAmount = newAmount;
                    CardOldAmount = this.CardAmount;
                    CardSerialNumber = this.CardNumber;
                    NfcVisible = true;
                    if (this.GiftCard!=null){
                    if (this.GiftCard.Customer!=null) {
                        CustomerName = this.GiftCard.Customer.FullName;
                    }
                    }
                    this.GiftCardTransactionId = transaction.GiftCardTransactionsId;
                    IsSuccess = true;
                    this.NavigationService.Close();
                } else {
                    // The balance write stays flagged in UpdateAmountSuccess. Clearing
                    // ShouldSuccess lets another OK retry only the online record.
                    this.ShouldSuccess = false;
                    if (this.ToastPresenter!=null){
                    this.ToastPresenter.Show("Please check your connection");
                    }
                }

            } else {
                if (this.ActivityPresenter!=null){
                this.ActivityPresenter.Hide();
                }
                if (ecosystem.NfcGiftCardEnable) {
                    // Starting from 0, the retries stop after the call made with retryCount 4, so
                    // there are at most five attempts. Each retry is started without being
                    // awaited.
                    if (retryCount <= 3) {
                        Success(retryCount + 1);
                    }
                }
            }
        }

        /// <summary>
        /// A server balance waiting to be written to the card. While it is non-empty, OK in
        /// allowance mode is refused.
        /// </summary>
        public string DataToWrite { get; set; }

        /// <summary>
        /// The data is stored first, so a write refused during a read stays pending for the loop. A
        /// successful card write must also be confirmed by the server reset call before the data is
        /// cleared and ChangedFromServer triggers a re-read.
        /// </summary>
        public async Task<bool> Write(string data) {
            this.DataToWrite = data;
            bool success = false;
            if (!IsReading) {
                success = await AppViewModel.WriteNfcData(data, null);
                if (success) {
                    success = await SetGiftCardIsReset();
                    if (success) {
                        this.DataToWrite = "";
                        ChangedFromServer = true;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Clears the card's reset flag on the server. An 8-second timer cancels the request. Any
        /// exception, including that cancellation, returns false, and so does a missing GiftCard.
        /// </summary>
        public async Task<bool> SetGiftCardIsReset() {
            if (this.GiftCard != null) {
                var service = Container.Current.Resolve<IStoreRestRepository>();
                try
                {
                    CancellationTokenSource cancelSource = new CancellationTokenSource();
                    
                    TimerToken timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) => 
                    { 
                        cancelSource.Cancel(); 
                    }, TimeSpan.FromSeconds(8d), cancelSource);
                    
                    bool isSuccessReset = await service.SetGiftCardIsReset(GiftCard.GiftCardId, cancelSource);
                    
                    timer.Dispose();
                    return isSuccessReset;
                }
                catch (Exception)
                {
                    return false;
                } 
            } else {
                return false;
            }
        }

        public bool FailedGetServerValue {
            get;
            set;
        }

        /// <summary>
        /// Checks the card keys with the server. From OK, a valid card only sets ShouldSuccess so
        /// the loop runs Success. Otherwise, a card flagged as reset takes the server balance, and
        /// the balance is shown from the card data.
        /// </summary>
        public async Task Validate(string publicKey, string privateKey, decimal amount, bool fromOk = false) {
            #region Validation
            FailedGetServerValue = false;
            var service = Container.Current.Resolve<IStoreRestRepository>();
            try {
                if (fromOk) {
                    this.ActivityPresenter.Show();
                }
                CardAmountText = "Validating...";

                CancellationTokenSource cancelSource = new CancellationTokenSource();

                
                // The request is cancelled if it has not finished after 8 seconds, and the
                // cancellation surfaces as an exception caught below.
                TimerToken timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
                { 
	                cancelSource.Cancel(); 
                }, TimeSpan.FromSeconds(8d), cancelSource);

                var result = await service.ValidateGiftCart(publicKey, privateKey, amount, cancelSource);
                
                timer.Dispose();
                AmountVisible = true;
                if (result != null && result.GiftCard != null) {
                    if (fromOk) {
                        this.ShouldSuccess = true;
                    } else {
                        if (result.GiftCard.PropertiesModel.IsReset) {
                            this.ServerAmountRetrieved = true;
                            this.ServerAmount = result.GiftCard.Balance;
                            // For example, a card holding 20 with a server balance of 50 queues
                            // "50". The loop writes it, and the next pass re-reads the card.
                            if (CardAmount != ServerAmount) {
                                DataToWrite = ServerAmount.ToString();
                            } else {
                                var converter = new cyleTec.Converters.CurrencyFormatConverter();
                                CardAmountText = converter.Convert(CardAmount, false);
                            }
                        } else {
                            CardAmountText = "";
                            ShowResult();
                        }
                    }

                } else {
                    if (result!=null){
                    if (!string.IsNullOrEmpty(result.Error)) {
                        this.ActivityPresenter.Hide();
                        this.MessagePresenter.Show(result.Error);
                        // This flag is copied into the transaction record by Success.
                        FailedGetServerValue = true;
                    } else {
                        this.ActivityPresenter.Hide();
                        this.MessagePresenter.Show("No connection");
                        FailedGetServerValue = true;
                    }
                    } else {
                    this.ActivityPresenter.Hide();
                    this.MessagePresenter.Show("No connection");
                    FailedGetServerValue = true;

                    }
                }
            }
            catch (Exception) {
                // When the server cannot be reached, the card balance is shown anyway. From OK,
                // the payment still proceeds, with FailedGetServerValue marking that it was not
                // checked.
                FailedGetServerValue = true;
                AmountVisible = true;
                ShowResult();
                if (fromOk) {
                    this.ShouldSuccess = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// For NFC gift cards, a partial payment is refused unless layaway is allowed. In allowance
        /// mode it needs a key, a non-zero balance and no pending write, and then validates.
        /// Otherwise it ensures the gift card record exists before CheckSuccess, and offers a sync
        /// when the card cannot be found.
        /// </summary>
        public async void ExecuteOk(object parameter) {
            var ecosystem = Container.Current.Resolve<AppEcosystemListing>();
            if (ecosystem.NfcGiftCardEnable) {
                // Partial payment is allowed by default when the nfc_giftcard app or its store
                // settings are missing.
                bool anyLayaway = true;
                AppDataModel nfcGiftcard = ecosystem.GetApp("nfc_giftcard");
                if (nfcGiftcard!=null)
                {
                if (nfcGiftcard.AppDataPropertiesModel is NfcStoreAppModel) {
                anyLayaway = (nfcGiftcard.AppDataPropertiesModel as NfcStoreAppModel).AllowNfcLayaway;
                }
                }

                if (Item.Amount < TotalPrice && !anyLayaway) {
                    if (this.MessagePresenter!=null){
                    this.MessagePresenter.Show(this.Resources.GetString("NoLayaway"));
                    }
                    return;
                }
            }
            if (ecosystem.AllowanceEnable) {
                if (string.IsNullOrEmpty(PrivateKey) || CardAmount == decimal.Zero || !string.IsNullOrEmpty(DataToWrite)) {
                    
                    if (this.MessagePresenter!=null){
                    if (CardAmount == decimal.Zero) {
                        this.MessagePresenter.Show("There are no balance in card");
                    } else if (!string.IsNullOrEmpty(DataToWrite)) {
                        this.MessagePresenter.Show("Still updating new allowance from server, please wait");
                    } else {
                        this.MessagePresenter.Show("Still fetching data, please try again");                        
                    }
                    }

                } else {
                    // Passing true makes a valid result set ShouldSuccess; the ReadNfc loop then
                    // runs Success.
                    await Validate(PublicKey, PrivateKey, this.Item.Amount, true);
                }
            } else {
                if (GiftCard == null) {
                    GiftCard = await AppViewModel.GetGiftCard(CardNumber, "Customer");
                    if (GiftCard == null) {
                        var yes = this.Resources.GetString("Yes");
                        var no = this.Resources.GetString("No");
                        var actions = new string[] {
                            yes,
                            no
                        };
                        this.MessagePresenter.Show("Gift card can’t be found. Would you like to sync data now?", this.Resources.GetString("Confirmation"), actions, async resultIndex => {
                            if (actions[resultIndex] == yes) {
                                // The sync is only started; the user has to press OK again
                                // afterwards.
                                AppViewModel.SyncGiftCard();
                            }
                        });
                    } else {
                        CheckSuccess();
                    }
                } else {
                    CheckSuccess();
                }


            }
        }

        /// <summary>
        /// Runs only after a full read and only once. ShouldSuccess is set after Success returns,
        /// which happens at its first await because Success is async void.
        /// </summary>
        void CheckSuccess() {
            if (AllSectorRead && !ShouldSuccess) {
                Success();
                this.ShouldSuccess = true;
            }
        }

        /// <summary>
        /// Closing is signalled as a PropertyChanged notification named "Close", not through
        /// NavigationService.
        /// </summary>
        public void ExecuteClose(object parameter) {
            this.OnPropertyChanged("Close");
        }
    }
}
