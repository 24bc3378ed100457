/*
 * Drives a point-of-sale screen where the cashier keys an amount on a small calculator keypad,
 * picks a payment method and submits it as a one-line order. The constructor builds the list of
 * payment groups from merchant and store settings. Keypad commands then edit the Left and Right
 * operand strings and the Mode operator, and Amount recomputes the total from them on every read.
 * Submitting replaces the cart with a single untaxed line priced at Amount and passes the payment
 * to TransactionViewModel by group name. The keypad resets when OrderViewModel reports
 * MakePaymentCompleted, and Dispose detaches that handler and clears the FromAcceptPayment flag
 * that Navigated set.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Practices;
using cyleTec.Localization;
using cyleTec.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.CommerceSystem;

namespace cyleTec.ViewModels
{
    public class PosAcceptPaymentViewModel : PaymentTypeGroupViewModel
    {
        public string ChoosePayment { get { return Resources.GetString("ChoosePayment"); } }
        public string PayLabel { get { return Resources.GetString("Total");} }

        public DelegateCommand TambahCommand { get; set; }
        public DelegateCommand MinusCommand { get; set; }
        public DelegateCommand TimesCommand { get; set; }
        public DelegateCommand DivideCommand { get; set; }
        public DelegateCommand SubmitCommand { get; set; }
        public DelegateCommand ClearCommand { get; set; }
        public DelegateCommand AddNumberCommand { get; set; }
        public DelegateCommand BackspaceCommand { get; set; }
        public DelegateCommand BackCommand { get; set; }

        /// <summary>
        /// Raises PropertyChanged only when the value actually differs; Reset sets it to "0".
        /// </summary>
        private string _pin;
        public string PIN
        {
            get { return _pin; }
            set
            {
                if (_pin != value)
                {
                    _pin = value;
                    OnPropertyChanged("PIN");
                }
            }
        }

        /// <summary>
        /// Operator state for the keypad: 0 means the first operand is being typed, 1 to 4 mean
        /// plus, minus, times and divide with Right being typed. These three properties raise no
        /// change notification themselves, so callers follow edits with UpdateUI.
        /// </summary>
        public int Mode { get; set; }
        public string Left { get; set; }
        public string Right { get; set; }
        public bool IsPhone { get; set; }

        /// <summary>
        /// Raises PropertyChanged only on a real change, and is set from the selected group's name
        /// in OnSelectedItemChanged.
        /// </summary>
        private string _paymentLogo;
        public string PaymentLogo
        {
            get { return _paymentLogo; }
            set
            {
                if (_paymentLogo != value)
                {
                    _paymentLogo = value;
                    OnPropertyChanged("PaymentLogo");
                }
            }
        }

        public PosAcceptPaymentViewModel()
		{
			Title = "cyleTec Pay";

            BackCommand = new DelegateCommand(new Action<object>(ExecuteBack));
            AddNumberCommand = new DelegateCommand(new Action<object>(AddNumber));
            BackspaceCommand = new DelegateCommand(new Action<object>(ExecuteBackspace));
            ClearCommand = new DelegateCommand(new Action<object>(ExecuteClear));
            
            Reset();

            TambahCommand = new DelegateCommand(new Action<object>(ExecuteTambah));
            MinusCommand = new DelegateCommand(new Action<object>(ExecuteMinus));
            TimesCommand = new DelegateCommand(new Action<object>(ExecuteTimes));
            DivideCommand = new DelegateCommand(new Action<object>(ExecuteDivide));
            SubmitCommand = new DelegateCommand(new Action<object>(ExecuteSubmit));

            TransactionViewModel = new TransactionViewModel();
            TransactionViewModel.SetOwner(this);
            TransactionViewModel.FromAcceptPayment = true;

            OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;

            var enableOvo = false;
            var enableGopay = false;
            var enableLinkAja = false;
            var enableShoppePay = false;
            var enableYukk = false;
            // Each wallet flag starts false and becomes true only when matching merchant
            // configuration is found here. Any exception is swallowed, so flags not yet set when
            // it is thrown stay false and the screen still opens.
            try
            {
                // Each lookup takes the first StoreMerchantSettings entry with the given
                // PaymentGatewayId, or null if there is none.
                var ovoMerchant = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 10);
                var gopayMerchant = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 11);
                var danaMerchant = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 17);
                var linkAjaMerchant = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 23);
                var shoppeePayMerchant = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 28);
                var yukkMerchant = CommerceAppSettings.GeneralSettings.ServerSettings.StoreMerchantSettings.FirstOrDefault(o => o.PaymentGatewayId == 29);

                if (yukkMerchant != null)
                {
                    enableYukk = true;
                }

                if (linkAjaMerchant != null && !string.IsNullOrEmpty(linkAjaMerchant.MerchantId))
                {
                    enableLinkAja = true;
                }

                if (gopayMerchant != null && !string.IsNullOrEmpty(gopayMerchant.MerchantId))
                {
                    enableGopay = true;
                }

                // OVO is enabled only if its properties hold a register entry whose RegisterId
                // matches this register's CommerceAppSettings.RegisterId and that has a non-empty
                // MID.
                if (ovoMerchant != null && ovoMerchant.PropertiesModel is PosMerchantSettings)
                {
                    var posMerchantSettings = ovoMerchant.PropertiesModel as PosMerchantSettings;
                    if (posMerchantSettings.RegisterSettings != null &&
                        posMerchantSettings.RegisterSettings.FirstOrDefault(o => o.RegisterId.ToString() == CommerceAppSettings.RegisterId && !string.IsNullOrEmpty(o.MID)) != null)
                    {
                        enableOvo = true;
                    }
                }

                if (danaMerchant != null)
                {
                    var danaProp = SimpleJson.DeserializeObject<DanaMerchantSettings>(danaMerchant.Properties);
                    if (danaProp != null)
                    {
                        var merchantId = danaProp.ShopId;
                    }
                }

                // ShopeePay is enabled by a merchant-level MerchantId. Failing that, the
                // Properties JSON is checked for an outlet entry matching
                // CommerceAppSettings.OutletId that has its own non-empty MerchantId.
                if (shoppeePayMerchant != null)
                {
                    if (!string.IsNullOrEmpty(shoppeePayMerchant.MerchantId))
                    {
                        enableShoppePay = true;
                    }
                    if (!enableShoppePay)
                    {
                        var shoppeePayProp = SimpleJson.DeserializeObject<ShopeePayMerchantSettings>(shoppeePayMerchant.Properties);
                        if (shoppeePayProp != null && shoppeePayProp.OutletSettings != null)
                        {
                            var outletSetting = shoppeePayProp.OutletSettings.FirstOrDefault(o => o.OutletId.ToString() == CommerceAppSettings.OutletId);
                            if (outletSetting != null && !string.IsNullOrEmpty(outletSetting.MerchantId))
                            {
                                enableShoppePay = true;
                            }
                        }
                    }
                }
            }
            catch { 
            
            }

		    // The order of additions is the order the groups are listed. Most wallets need both
		    // the merchant flag computed above and the store's PosPaymentSetting switch. Dana
		    // needs only its switch, and Yap needs a supported gateway service with Category
		    // "yap".
		    var paymentTypeGroups = new List<PaymentTypeGroup>();

            if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.CreditCardEnabled
                && CommerceAppSettings.PaymentSettings.EnableCreditCard)
            paymentTypeGroups.Add(new PaymentTypeGroup(Resources.GetString("CreditCard"), "CyleTecPayIcon.png"));

		if (enableOvo && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.OvoEnabled)
            {
                paymentTypeGroups.Add(new PaymentTypeGroup("OVO", "ovo.jpg"));
            }
		
			try{
		var yap = CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.SupportedPaymentGatewayServices.Where(o => o.Category == "yap").FirstOrDefault();
		if(yap != null){
			paymentTypeGroups.Add(new PaymentTypeGroup("Yap", "Pay_yap.png"));
		}
			}catch{
				
			}
		
			try{
		if(enableGopay && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.GopayEnabled){
            paymentTypeGroups.Add(new PaymentTypeGroup("GO-PAY", "Pay_gojek.png"));
		}
			}catch{
				
			}
			if (CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.DanaEnabled)
            paymentTypeGroups.Add(new PaymentTypeGroup("Dana", "dana.png"));
            
			if (enableLinkAja && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.LinkAjaEnabled)
			paymentTypeGroups.Add(new PaymentTypeGroup("LinkAja", "linkaja.png"));
            
            if (enableYukk && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.YukkEnabled)
			paymentTypeGroups.Add(new PaymentTypeGroup("Yukk", "yukk.png"));
            
			if (enableShoppePay && CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.ShopeePayEnabled)
			paymentTypeGroups.Add(new PaymentTypeGroup("cyleTec Pay QRIS", "iconqris.png"));
			
			// Items is pointed at the same list as SourceItems, so both expose the groups built
			// above.
			SourceItems = paymentTypeGroups;
			Items = SourceItems;
		}
		
		/// <summary>
		/// Returns the keypad to an empty first operand with no operator, which makes Amount 0 and
		/// Description empty.
		/// </summary>
		public void Reset()
		{
			PIN = "0";
			Mode = 0;
			Left = "";
			Right = "";
		}

        /// <summary>
        /// Once OrderViewModel signals MakePaymentCompleted, the keypad is cleared and Amount and
        /// Description are re-announced so the display shows zero.
        /// </summary>
        protected virtual void OrderViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "MakePaymentCompleted")
            {
                Reset();
                UpdateUI();
            }
        }

		/// <summary>
		/// Marks the shared OrderViewModel as being used from this screen. When this screen is the
		/// app's default, it also becomes the host and does the user or shift check, card reader
		/// and printer setup, and restores a last user if none is active.
		/// </summary>
		public override void Navigated(NavigatedParameter parameter)
		{
			base.Navigated(parameter);

            OrderViewModel.FromAcceptPayment = true;

            if (CommerceAppSettings.GeneralSettings.UseAcceptPaymentAsDefault)
            {
                AppViewModel.HostViewModel = this;
                if (AppViewModel.CommerceAppSettings.OutletSettings != null)
                {
                    if (!AppViewModel.CommerceAppSettings.OutletSettings.OutletCustomSettingModel.EnableRegisterShift)
                        AppViewModel.ChangeUser(AppViewModel.ActiveUser);
                    else
                        AppViewModel.CheckRegisterShift();
                }
                AppViewModel.InitializeCardReader();
                AppViewModel.InitializePrinters();

                if (AppViewModel.ActiveUser == null)
                    AppViewModel.RestoreLastActiveUser();
            }
		}
		
		/// <summary>
		/// Undoes the subscription and the FromAcceptPayment flag set during construction and
		/// navigation before base disposal runs.
		/// </summary>
		protected override void Dispose(bool isDisposing)
		{
			OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
            OrderViewModel.FromAcceptPayment = false;

			base.Dispose(isDisposing);
		}
		
		
		/// <summary>
		/// Maps the chosen group's name to a logo key. Names with no match here leave PaymentLogo
		/// at its previous value.
		/// </summary>
		protected override void OnSelectedItemChanged(PaymentTypeGroup newItem)
		{
			base.OnSelectedItemChanged(newItem);
			if (newItem != null)
			{
				if(newItem.Name == Resources.GetString("CreditCard"))
					PaymentLogo = "accept_cyletecpay";
				if (newItem.Name == "Yap")
					PaymentLogo = "accept_yap";
				if (newItem.Name == "GO-PAY")
					PaymentLogo = "accept_gopay";
				if (newItem.Name == "OVO")
					PaymentLogo = "accept_ovo";
				if (newItem.Name == "Ultra Voucher")
					PaymentLogo = "accept_uv";
				if (newItem.Name == "Dana")
					PaymentLogo = "accept_dana";
			}
		}
		
		/// <summary>
		/// On phones, a tap selects the group and submits straight away. Otherwise the previous
		/// selection's Selected flag is cleared and the new one's is set, with OnDataChanged raised
		/// for each so both items redraw.
		/// </summary>
		protected override void ExecuteSelect(object parameter)
		{
			if (this.IsPhone()){
				SelectedItem = parameter as PaymentTypeGroup;
				ExecuteSubmit(null);
				return;
			}
			
            if (SelectedItem != null)
            {
                SelectedItem.Selected = false;
                OnDataChanged(SelectedItem);
            }
            SelectedItem = parameter as PaymentTypeGroup;
            if (SelectedItem != null)
            {
                SelectedItem.Selected = true;
                OnDataChanged(SelectedItem);
            }
		}

        /// <summary>
        /// Builds the order for a keyed-in amount: the cart is emptied, then one line with no
        /// product, quantity 1, zero discount and zero tax is priced at the current Amount. The
        /// line is added both through AddNewCart and directly to Order.OrderDetails.
        /// </summary>
        public void CreateOrder()
        {
            // Clear the Cart before making a new Order
            OrderViewModel.ExecuteClearCart(null);

            // Additional Order Detail
            var user = Container.Current.Resolve<AppViewModel>().ActiveUser;
            // Amount is recomputed on each read, so it is captured once to keep all three price
            // fields identical.
            var basePrice = Amount;
            var acceptOrderDetail = new OrderDetail();
            acceptOrderDetail.OrderDetailId = Guid.NewGuid();
            acceptOrderDetail.OrderId = OrderViewModel.Order.OrderId;
            acceptOrderDetail.ProductId = null; // Special value for Accept Payment
            acceptOrderDetail.ProductName = "Accept Payment"; // Special value for Accept Payment
            acceptOrderDetail.ProductGenericName = "Accept Payment";
            acceptOrderDetail.Quantity = 1; // Always 1
            acceptOrderDetail.BasePrice = basePrice;
            acceptOrderDetail.PriceBeforeTax = basePrice;
            acceptOrderDetail.PriceAfterTax = basePrice;
            acceptOrderDetail.DiscountAmount = decimal.Zero;
            acceptOrderDetail.TaxPercentage = 0; // No Tax when using Accept Payment
            acceptOrderDetail.TaxAmount = decimal.Zero; // No Tax Amount when using Accept Payment
            acceptOrderDetail.Taxable = false;
            acceptOrderDetail.RequireShipping = false;
            acceptOrderDetail.GiftCard = false;
            if (user != null)
                acceptOrderDetail.CreatedBy = user.UserName;
            acceptOrderDetail.CreatedDate = DateTime.Now;
            if (user != null)
                acceptOrderDetail.ModifiedBy = user.UserName;
            acceptOrderDetail.ModifiedDate = DateTime.Now;
            acceptOrderDetail.SyncTime = DateTime.Now;
            acceptOrderDetail.IsDeleted = false;

            OrderViewModel.AddNewCart(acceptOrderDetail, false);
            OrderViewModel.Order.OrderDetails.Add(acceptOrderDetail);
        }
		/// <summary>
		/// Rejects a zero or negative Amount with a toast. With no group selected, phones raise
		/// OpenPayment to show the method list, and other devices show the ChoosePayment text. A
		/// payment is only created when TransactionViewModel is in CheckOut mode.
		/// </summary>
		public void ExecuteSubmit(object parameter){
			if(Amount <= 0){
				ToastPresenter.Show("Input Amount");
				return;
			}
			var paymentType = SelectedItem;
		    if (paymentType != null)
		    {
                // The cart is rebuilt and the transaction's existing payment items are cleared, so
                // only the payment added below remains.
                if (TransactionViewModel.ViewMode == ViewMode.CheckOut)
			    {
                    CreateOrder();
		    		TransactionViewModel.Items.Clear();
		    		
		    		// Dispatch is by exact Name string, so these literals must match the names
		    		// given to PaymentTypeGroup in the constructor. The credit-card check uses the
		    		// same localized resource the constructor used.
		    		if(paymentType.Name == Resources.GetString("CreditCard")){
		    			TransactionViewModel.AddCyleTecPayPayment(TransactionViewModel.CreatecyleTecPayment(), Amount);
		    		}
		    		
		    		if(paymentType.Name == "Yap"){
		    			TransactionViewModel.AddYapPaymentCore(TransactionViewModel.CreateYapPayment(), Amount);
		    		}
		    		
		    		if(paymentType.Name == "GO-PAY"){
		    			TransactionViewModel.AddGopayPaymentCore(TransactionViewModel.CreateGopayPayment(), Amount);
		    		}
		    		
		    		if(paymentType.Name == "OVO"){
		    			TransactionViewModel.AddOvoPayment(TransactionViewModel.CreateOvoPayment(), Amount);
		    		}
		    		
		    		if(paymentType.Name == "Ultra Voucher"){
		    			TransactionViewModel.AddUltraVoucherPayment(TransactionViewModel.CreateUltraVoucherPayment());
		    		}
		    		
		    		if(paymentType.Name == "Dana"){
		    			TransactionViewModel.AddDanaPaymentCore(TransactionViewModel.CreateDanaPayment(), Amount);
		    		}
		    		
		    		if(paymentType.Name == "Tada"){
		    			TransactionViewModel.AddTadaPayment(TransactionViewModel.CreateTadaPayment());
		    		}
		    		
		    		if(paymentType.Name == "LinkAja"){
		    			TransactionViewModel.AddLinkAjaPaymentCore(TransactionViewModel.CreateLinkAjaPayment(), Amount);
		    		}

                    if (paymentType.Name == "Yukk")
                    {
                        TransactionViewModel.AddYukkPaymentCore(TransactionViewModel.CreateYukkPayment(), Amount);
                    }

                    if (paymentType.Name == "cyleTec Pay QRIS")
                    {
                        TransactionViewModel.AddShopeePayPaymentCore(TransactionViewModel.CreateShopeePayPayment(), Amount);
                    }

                    // Tells a partial transaction view, if one exists, to close now that the
                    // payment is queued.
                    if (PartialTransactionViewModel != null)
                    {
                        PartialTransactionViewModel.NotifyPropertyChanged("Close");
                    }

                    // On phones the selection is dropped and ClosePayment is raised so the method
                    // list is dismissed.
                    if (this.IsPhone())
                    {
                        SelectedItem = null;
                        OnPropertyChanged("ClosePayment");
                    }
			    }
		    }
		    else
		    {
		        if (this.IsPhone())
		        {
		            OnPropertyChanged("OpenPayment");
                    return;
		        }
                ToastPresenter.Show(ChoosePayment);
		    }
		}
		
		public void ExecuteTambah(object parameter){
			ChangeMode(1);
		}
		
		public void ExecuteMinus(object parameter){
			ChangeMode(2);
		}
		
		public void ExecuteTimes(object parameter){
			ChangeMode(3);
		}
		
		public void ExecuteDivide(object parameter){
			ChangeMode(4);
		}

        /// <summary>
        /// Folds the current result into Left before switching operator, so calculations chain.
        /// Example: Left "12", Right "3", Mode 1 gives Amount 15; pressing times makes Left "15",
        /// Mode 3 and Right empty, so Amount stays 15 and typing 2 gives 30. Only Description is
        /// re-raised because Amount is unchanged at this point.
        /// </summary>
        public void ChangeMode(int mode)
        {
            Left = Amount.ToString();
            Mode = mode;
            Right = "";
            OnPropertyChanged("Description"); 
        }
        /// <summary>
        /// With Left empty the result is 0, and with Right empty it is just Left. Otherwise Mode
        /// picks the operation, with any Mode other than 1 to 3 treated as divide. Divide uses
        /// Int32 operands, so it truncates: 7 / 2 gives 3. Times converts to decimal before
        /// multiplying.
        /// </summary>
        public decimal Amount
        {
            get
            {
                if (string.IsNullOrEmpty(Left))
                    return 0;
                if (string.IsNullOrEmpty(Right))
                    return Convert.ToInt32(Left);
                if (Mode == 1)
                    return Convert.ToInt32(Left) + Convert.ToInt32(Right);
                if (Mode == 2)
                    return Convert.ToInt32(Left) - Convert.ToInt32(Right);
                if (Mode == 3)
                    return (decimal)Convert.ToInt32(Left) * Convert.ToInt32(Right);
                return Convert.ToInt32(Left) / Convert.ToInt32(Right);
            }
        }
        /// <summary>
        /// Shows the pending expression, for example "15*2", and is empty while Mode is 0.
        /// </summary>
        public string Description
        {
            get
            {
                if (Mode == 1)
                    return Left + "+" + Right;
                if (Mode == 2)
                    return Left + "-" + Right;
                if (Mode == 3)
                    return Left + "*" + Right;
                if (Mode == 4)
                    return Left + "/" + Right;
                return "";
            }
        }

        /// <summary>
        /// Needed after any change to Left, Right or Mode, because those properties raise no
        /// notifications of their own.
        /// </summary>
        public void UpdateUI()
        {
            OnPropertyChanged("Amount");
            OnPropertyChanged("Description");
        }
        /// <summary>
        /// In Mode 0 digits go to Left, and a leading "0" is ignored. In operator modes they go to
        /// Right, and a leading "0" is refused only for divide. The length check caps an operand at
        /// 9 characters for single digits. Example: with Left at 8 characters, "5" is accepted (8
        /// &lt; 9) but a second digit is not.
        /// </summary>
        public void AddNumber(object number)
        {
            var str = number.ToString();
            if (Mode == 0)
            {
                if (str == "0" && string.IsNullOrEmpty(Left))
                    return;
                if (Left.Length < 10 - str.Length)
                    Left = Left + str;
            }
            else
            {
                if (str == "0" && Mode == 4 && string.IsNullOrEmpty(Right))
                    return;
                if (Right.Length < 10 - str.Length)
                    Right = Right + str;
            }

            UpdateUI();
        }
        /// <summary>
        /// Removes the last character of the operand being edited. If Left is reduced to a lone
        /// minus sign from a negative result such as "-5", it is cleared. Backspacing an empty
        /// Right drops the operator and returns editing to Left.
        /// </summary>
        public void ExecuteBackspace(object parameter)
        {
            if (Mode == 0)
            {
                if (!string.IsNullOrEmpty(Left))
                    Left = Left.Substring(0, Left.Length - 1);
                if (Left == "-")
                    Left = "";
            }
            else
            {
                if (!string.IsNullOrEmpty(Right))
                    Right = Right.Substring(0, Right.Length - 1);
                else
                    Mode = 0;
            }
            UpdateUI();
        }
        /// <summary>
        /// Clears the keypad and refreshes the displayed Amount and Description.
        /// </summary>
        public void ExecuteClear(object parameter)
        {
            Reset();
            UpdateUI();
        }
        /// <summary>
        /// Closes this screen through the navigation service.
        /// </summary>
        public void ExecuteBack(object parameter)
        {
            NavigationService.Close();
        }
    }
}
