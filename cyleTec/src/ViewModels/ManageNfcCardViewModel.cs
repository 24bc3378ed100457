/*
 * Reads an NFC gift card, shows its owner and balance, and writes new balances back to the card.
 * Card data comes in two ways: a reader can push it through OnCardDetected, or, for readers other
 * than built_in, Navigated starts the ReadNfc polling loop, which runs until Dispose sets
 * IsDisposed. Each read resolves GiftCard through ProcessCardNumber, takes the balance from a card
 * block or from the online lookup, refreshes payment totals and updates the customer display when
 * the serial changes. The clear, refund and adjust commands all go through Write. Write stores the
 * amount and a transaction counter on the card, then records a GiftCardTransaction. DataToWrite
 * holds a requested value while a read is in progress, so the loop retries it after the read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using System.Threading.Tasks;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Services;
using Intersoft.Fensalix.Services.Connectivity;

namespace cyleTec.ViewModels
{
	public class ManageNfcCardViewModel : EditorViewModelBase<cyleTec.Models.NfcCardStatusModel>, INfcViewModel
	{
		/// <summary>
		/// Backing field for TotalTransaction: the sum of StartBalance minus EndBalance over the
		/// card's payment transactions, computed in GetCardOrder.
		/// </summary>
		private decimal _totalTransaction;



		/// <summary>
		/// Backing field for LastOrder: the amount spent in the newest payment transaction.
		/// </summary>
		private decimal _lastOrder;

		/// <summary>
		/// True while a ReadNfc pass is reading the card. Write skips the physical write while this
		/// is set and leaves DataToWrite for the loop to retry.
		/// </summary>
		private bool IsReading;
		/// <summary>
		/// Notifying backing field for DataToBeWritten; this is distinct from DataToWrite, which
		/// drives pending writes.
		/// </summary>
		private string _dataToBeWritten;
		/// <summary>
		/// True when the allowance feature is enabled; Write then returns right after the amount
		/// write, skipping the counter and the transaction record. The value is resolved on every
		/// get, so it always reflects the current setting.
		/// </summary>
		public bool CheckVisible
		{
			get
			{
				return Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>().AllowanceEnable;
			}
		}
		public bool ButtonVisible
		{
			get
			{
				return !Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>().AllowanceEnable;
			}
		}
		public override global::System.Type FormMetadataType
		{
			get
			{
				return typeof(ManageNfcCardFormMetadata);
			}
		}

		/// <summary>
		/// Resolved from the container on each access rather than cached in a field.
		/// </summary>
		public global::cyleTec.ViewModels.AppViewModel AppViewModel
		{
			get
			{
				return Container.Current.Resolve<global::cyleTec.ViewModels.AppViewModel>();
			}
		}

		public global::cyleTec.ViewModels.OrderViewModel OrderViewModel
		{
			get
			{
				return Container.Current.Resolve<global::cyleTec.ViewModels.OrderViewModel>();
			}
		}



		/// <summary>
		/// Resolves the registered repository and casts it to the concrete type with as, so the
		/// result is null if the registration is another type. When nothing is registered, it
		/// builds a new repository with a null argument.
		/// </summary>
		private cyleTec.DomainModels.Commerce.GiftCardRepository IGiftCardRepository
		{
			get
			{
				if (Container.Current.CanResolve<cyleTec.DomainModels.Commerce.IGiftCardRepository>())
				{
					return Container.Current.Resolve<cyleTec.DomainModels.Commerce.IGiftCardRepository>() as cyleTec.DomainModels.Commerce.GiftCardRepository;
				}
				return new cyleTec.DomainModels.Commerce.GiftCardRepository(null);
			}
		}

		/// <summary>
		/// Same resolution rule as above; GetCardOrder and Write use it to query and store card
		/// transactions.
		/// </summary>
		private cyleTec.DomainModels.Commerce.GiftCardTransactionRepository GiftCardTransactionRepository
		{
			get
			{
				if (Container.Current.CanResolve<cyleTec.DomainModels.Commerce.IGiftCardTransactionRepository>())
				{
					return Container.Current.Resolve<cyleTec.DomainModels.Commerce.IGiftCardTransactionRepository>() as cyleTec.DomainModels.Commerce.GiftCardTransactionRepository;
				}
				return new cyleTec.DomainModels.Commerce.GiftCardTransactionRepository(null);
			}
		}



		public DelegateCommand UpdateCommand
		{
			get;
			set;
		}

		public DelegateCommand ClearCommand
		{
			get;
			set;
		}

		public DelegateCommand RefundCommand
		{
			get;
			set;
		}

		public DelegateCommand TopUpCommand
		{
			get;
			set;
		}

		public DelegateCommand HistoryCommand
		{
			get;
			set;
		}

		public DelegateCommand PrintBillCommand
		{
			get;
			set;
		}

		public DelegateCommand CheckCommand
		{
			get;
			set;
		}



		/// <summary>
		/// Set in Navigated only when the navigation data is a decimal.
		/// </summary>
		private decimal TotalPrice
		{
			get; set;
		}

		/// <summary>
		/// Card record looked up from the number read off the card. It is null when no number was
		/// read, and Write refuses to run while it is null.
		/// </summary>
		public cyleTec.DomainModels.Commerce.GiftCard GiftCard
		{
			get;
			set;
		}

		/// <summary>
		/// Value waiting to be written to the card. Write and Validate set it, and Write clears it
		/// after an attempt. While it is non-empty, ProcessCardAmount keeps status text such as
		/// "Updating..." instead of showing the read amount.
		/// </summary>
		public string DataToWrite
		{
			get; set;
		}


		/// <summary>
		/// Transaction type label passed to GenerateGiftCardTransaction: "clear", "refund_card" or
		/// "adjust".
		/// </summary>
		public string WriteType
		{
			get; set;
		}


		/// <summary>
		/// Checked at the top of each ReadNfc pass; once true, the loop ends after the current
		/// pass.
		/// </summary>
		private bool IsDisposed
		{
			get;
			set;
		}

		public decimal TotalTransaction
		{
			get
			{
				return _totalTransaction;
			}
			set
			{
				if (_totalTransaction != value)
				{
					_totalTransaction = value;
					OnPropertyChanged("TotalTransaction");
				}
			}
		}
		public decimal LastOrder
		{
			get
			{
				return _lastOrder;
			}
			set
			{
				if (_lastOrder != value)
				{
					_lastOrder = value;
					OnPropertyChanged("LastOrder");
				}
			}
		}
		/// <summary>
		/// Set by the refund command. It makes Write reset the counter to 0, print receipts and
		/// book a cash refund in the register shift; Write then clears it.
		/// </summary>
		private bool FromRefund
		{
			get; set;
		}

		public CommerceAppSettings CommerceAppSettings
		{
			get
			{
				return Container.Current.Resolve<CommerceAppSettings>();
			}
		}
		/// <summary>
		/// Starts with an empty status model and binds each command to its handler.
		/// </summary>
		public ManageNfcCardViewModel()
		{
			Item = new NfcCardStatusModel();

			UpdateCommand = new DelegateCommand(ExecuteUpdate);
			ClearCommand = new DelegateCommand(ExecuteClearCard);
			RefundCommand = new DelegateCommand(ExecuteRefundCard);
			TopUpCommand = new DelegateCommand(ExecuteTopUp);
			HistoryCommand = new DelegateCommand(ExecuteHistory);
			PrintBillCommand = new DelegateCommand(PrintBill);
			CheckCommand = new DelegateCommand(ExecuteCheck);
		}

		public string DataToBeWritten
		{
			get
			{
				return _dataToBeWritten;
			}
			set
			{
				if (_dataToBeWritten != value)
				{
					_dataToBeWritten = value;
					OnPropertyChanged("DataToBeWritten");
				}
			}
		}
		public void OnWriteResult(bool result)
		{

		}

		/// <summary>
		/// Entry point for reads pushed by the reader; data is the card number and id is the
		/// serial. The customer display is refreshed only when the serial differs from the last
		/// one, so repeated detection of the same card doesn't resend it.
		/// </summary>
		public async Task OnCardDetected(string id, string data, string privateKey)
		{
			PrivateKey = privateKey;
			await ProcessCardNumber(data);

			await GetOnlineCardBalance(data);


			if (id != PrevSerialNumber)
			{
				UpdateCustomerDisplay();
			}
			PrevSerialNumber = id;
		}

		/// <summary>
		/// A null response changes nothing. With an error message, a toast is shown, and the
		/// returned amount is still applied only when the card is flagged expired. Payment totals
		/// are refreshed only when NfcGiftCardEnable is set.
		/// </summary>
		public async Task GetOnlineCardBalance(string data)
		{
            GetGiftCardAmountResponse balance = await AppViewModel.ReadOnlineNfcBalance(data, PrivateKey);
			if (balance != null)
			{
				if (!string.IsNullOrEmpty(balance.ErrorMessage))
				{
					if (ToastPresenter != null)
					{
						ToastPresenter.Show(balance.ErrorMessage);

					}
					if (balance.IsExpired)
					{
						string amount = balance.Amount.ToString();
						ProcessCardAmount(amount);
						if (Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>().NfcGiftCardEnable)
						{
							GetCardOrder();
						}
					}
				}
				else{
					string amount = balance.Amount.ToString();
					ProcessCardAmount(amount);
					if (Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>().NfcGiftCardEnable)
					{
						GetCardOrder();
					}
				}


			}
		}

		/// <summary>
		/// Runs only once a private key has been read. Validate is not awaited, so "Validating..."
		/// shows immediately and stays until the amount text is set again.
		/// </summary>
		public void ExecuteCheck(object parameter)
		{
			if (!string.IsNullOrEmpty(PrivateKey))
			{
				Validate(PublicKey, PrivateKey, 0);
				Item.CurrentAmountText = "Validating...";
			}

		}

		/// <summary>
		/// Asks the store to validate the card for the given amount. An 8-second timer cancels the
		/// token if no answer comes. If the server reports the card as reset and its balance
		/// differs from the shown one, that balance is queued in DataToWrite. For example, shown 20
		/// and server 50 gives DataToWrite "50", which ReadNfc writes on its next pass. Any
		/// exception is swallowed.
		/// </summary>
		public async Task Validate(string publicKey, string privateKey, decimal amount)
		{
			var storeRepository = Container.Current.Resolve<IStoreRestRepository>();

			try
			{
				var tokenSource = new global::System.Threading.CancellationTokenSource();
				var timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
				{
					tokenSource.Cancel();
				}, TimeSpan.FromSeconds(8), tokenSource);

				var result = await storeRepository.ValidateGiftCart(publicKey, privateKey, amount, tokenSource);

				timer.Dispose();

				if (result != null && result.GiftCard != null)
				{
					if (result.GiftCard.PropertiesModel.IsReset && Item.CurrentAmount != result.GiftCard.Balance)
					{
						DataToWrite = result.GiftCard.Balance.ToString();
					}
				}
				else if (result != null && !string.IsNullOrEmpty(result.Error))
				{
					ActivityPresenter.Hide();
					MessagePresenter.Show(result.Error);
				}
				else
				{
					ActivityPresenter.Hide();
					MessagePresenter.Show("No connection");
				}
			}
			catch (global::System.Exception)
			{
			}
		}


		/// <summary>
		/// Sets the history query's GiftCardId before opening the dialog, so the value is in place
		/// when the history view model is created.
		/// </summary>
		public void ExecuteHistory(object parameter)
		{
			if (GiftCard != null)
			{
				NfcCardHistoryQueryDefinition.GiftCardId = GiftCard.GiftCardId.ToString();
				DialogPresenter.Show<NfcCardHistoryViewModel>(new DialogOptions(string.Format("History for {0}", GiftCard.Code)) { HideButtons = false}, dialogResult =>
				{
					var viewModel = dialogResult.ViewModel as NfcCardHistoryViewModel;
				});
			}
			else
			{
                ToastPresenter.Show("Please tap a card to read");
			}
		}


		/// <summary>
		/// Hands the top-up to OrderViewModel, then raises a change notification named Close.
		/// </summary>
		public void ExecuteTopUp(object parameter)
		{
			FromRefund = false;
			OrderViewModel.ExecuteTopUpGiftCard();
			OnPropertyChanged("Close");
		}

		/// <summary>
		/// After the user picks Yes, writes "0" to the card as a "clear" transaction. FromRefund is
		/// reset so no refund receipts or shift entries follow.
		/// </summary>
		public async void ExecuteClearCard(object parameter)
		{
			string yesAction = Resources.GetString("Yes");
			string noAction = Resources.GetString("No");
			string[] actions = { yesAction, noAction };
			MessagePresenter.Show("Proceed with clear card ? ", Resources.GetString("Confirmation"), actions, async (resultIndex) =>
			{
				if (actions[resultIndex] == yesAction)
				{
					FromRefund = false;
					WriteType = "clear";
					Item.CurrentAmountText = "Clearing...";
					await Write("0");
					AppViewModel.AddLog("Clear card");
				}
			});
		}

		/// <summary>
		/// Same flow as clearing, but FromRefund makes Write print receipts and book the refunded
		/// balance as cash out of the open register shift. The amount is logged before the write.
		/// </summary>
		public async void ExecuteRefundCard(object parameter)
		{
			string yesAction = Resources.GetString("Yes");
			string noAction = Resources.GetString("No");
			string[] actions = { yesAction, noAction };
			MessagePresenter.Show("Proceed with refund card ? ", Resources.GetString("Confirmation"), actions, async (resultIndex) =>
			{
				if (actions[resultIndex] == yesAction)
				{
					FromRefund = true;
					WriteType = "refund_card";
					Item.CurrentAmountText = "Refunding...";
					AppViewModel.AddLog("Refund card " + Item.CurrentAmount.ToString());
					await Write("0");
				}
			});
		}


		/// <summary>
		/// Falls back to a new repository built with a null argument when none is registered; the
		/// next property does the same.
		/// </summary>
		private cyleTec.DomainModels.Commerce.IRegisterShiftRepository RegisterShiftRepository
		{
			get
			{
				if (Container.Current.CanResolve<cyleTec.DomainModels.Commerce.IRegisterShiftRepository>())
				{
					return Container.Current.Resolve<cyleTec.DomainModels.Commerce.IRegisterShiftRepository>();
				}
				return new cyleTec.DomainModels.Commerce.RegisterShiftRepository(null);
			}
		}

		private cyleTec.DomainModels.Commerce.IRegisterShiftTransactionRepository RegisterShiftTransactionRepository
		{
			get
			{
				if (Container.Current.CanResolve<cyleTec.DomainModels.Commerce.IRegisterShiftTransactionRepository>())
				{
					return Container.Current.Resolve<cyleTec.DomainModels.Commerce.IRegisterShiftTransactionRepository>();
				}
				return new cyleTec.DomainModels.Commerce.RegisterShiftTransactionRepository(null);
			}
		}


		/// <summary>
		/// Books a cash refund of Item.CurrentAmount into the open register shift. It relies on
		/// that value still holding the balance read before the card was zeroed. A refund of 25
		/// lowers FloatAmount by 25 and stores an adjustment activity of -25. Nothing happens
		/// without an open shift, failures are swallowed, and callers do not await it.
		/// </summary>
		private async void UpdateRegisterShift()
		{
			try
			{
				RegisterShift registerShift = CommerceAppSettings.OpenRegisterShift;
				if (registerShift != null)
				{
					List<cyleTec.DomainModels.Commerce.Transaction> transactions = new List<cyleTec.DomainModels.Commerce.Transaction>();
					Transaction transaction = new Transaction();
					transaction.Amount = Item.CurrentAmount;
					transaction.Gateway = "cash";
					transaction.Type = "refund";
					transactions.Add(transaction);
					registerShift.RegisterShiftPropertiesModel.RegisterShiftData.CalculateTransactions(transactions);
					registerShift.RegisterShiftPropertiesModel.RegisterShiftData.FloatAmount -= Item.CurrentAmount;
					RegisterShiftTransaction registerShiftTransaction = AppViewModel.GenerateRegisterShiftActivity(registerShift, "adjustment", decimal.MinusOne * Item.CurrentAmount, "Refund giftcards (Cash) " + Item.CardNumber);
					registerShift.SyncTime = new DateTime?(DateTime.Now);
					// Pushes the modified properties model into the shift's Properties before the
					// shift is updated and saved.
					ModelBaseExtensions.Update(registerShift.RegisterShiftPropertiesModel, registerShift, "Properties");
					RegisterShiftRepository.Update(registerShift);
					RegisterShiftTransactionRepository.Insert(registerShiftTransaction);
					await RegisterShiftTransactionRepository.SaveChangesAsync();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Requires elevation first; without it, only a toast is shown. The entered amount is
		/// turned into text by concatenation, so 12.5 is written as "12.5" with type "adjust".
		/// </summary>
		public async void ExecuteUpdate(object parameter)
		{
			AppViewModel.HostViewModel = this;
			bool result = await AppViewModel.OpenElevation("Card Adjustment", false);
			if (!result)
			{
				ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
				return;
			}
			DialogPresenter.Show<CashInputViewModel>(new DialogOptions("Input Amount"), async (dialogResult) =>
			{
				if (dialogResult.Button == DialogButton.OK)
				{
					var vm = dialogResult.ViewModel as CashInputViewModel;
					WriteType = "adjust";
					Item.CurrentAmountText = "Updating...";
					await Write("" + vm.Item.Amount);
					AppViewModel.AddLog("Card adjustment " + vm.Item.Amount);
				}
			});
		}

		/// <summary>
		/// A decimal navigation parameter becomes TotalPrice. For readers other than built_in, this
		/// starts the ReadNfc loop; the loop is not awaited and runs until disposal.
		/// </summary>
		public override void Navigated(NavigatedParameter parameter)
		{
			base.Navigated(parameter);
			if (parameter.Data is decimal)
			{
				TotalPrice = (decimal)parameter.Data;
			}

			var reader = AppViewModel.GetNfcCardReader();
			if (reader != null && reader.InterfaceType != "built_in")
			{
				ReadNfc(null);
			}
		}

		/// <summary>
		/// Clears the customer display with a finish request and stops the polling loop at the
		/// start of its next pass.
		/// </summary>
		protected override void Dispose(bool isDisposing)
		{
			AppViewModel.UpdateCustomerDisplay(new OrderReceiptModel(), "NFC_FINISH_REQUEST");
			IsDisposed = true;
			base.Dispose(isDisposing);
		}


		private int TransactionCount
		{
			get; set;
		}

		private string LastRefundDate
		{
			get; set;
		}



		/// <summary>
		/// Expects "count,date" text. For example, "5,abc" sets TransactionCount 5 and
		/// LastRefundDate "abc". If the count parses but there is no comma, the count is set, the
		/// index error is swallowed and LastRefundDate keeps its old value.
		/// </summary>
		private void ProcessTransactionCount(string data)
		{
			try
			{
				string[] tokens = data.Split(',');
				TransactionCount = Convert.ToInt32(tokens[0]);
				LastRefundDate = tokens[1];
			}
			catch
			{

			}
		}

		/// <summary>
		/// Last serial number seen; a different value marks a newly tapped card.
		/// </summary>
		public string PrevSerialNumber
		{
			get;
			set;
		}

		/// <summary>
		/// In allowance mode this holds the card number read from the card.
		/// </summary>
		public string PublicKey
		{
			get;
			set;
		}

		public string PrivateKey
		{
			get;
			set;
		}

		/// <summary>
		/// Each pass reads the serial, clears the view when no card is present, and otherwise reads
		/// and shows the card. Successful passes have no delay between them, so the reader calls
		/// set the pace. After an exception, the loop waits one second before retrying.
		/// </summary>
		public async void ReadNfc(object parameter)
		{
			while (!IsDisposed)
			{
				try
				{

					IsReading = true;

					var serialNumber = await AppViewModel.GetSerialNumber();
					if (string.IsNullOrEmpty(serialNumber))
					{
						Item.CardNumber = "";
						Item.CurrentAmount = 0;
						Item.CustomerImage = "icon_card.png";
						Item.CustomerName = "";
					}
					else{
						string data = await AppViewModel.ReadNfcData(1, 1);

						await ProcessCardNumber(data);

                        // In online mode the balance comes from the server instead of a card
                        // block.
                        if (AppViewModel.IsNfcOnlineMode)
						{
                            PrivateKey = await AppViewModel.ReadNfcData(8, 2);
                            await GetOnlineCardBalance(data);
						}
						else
						{
							string amount = await AppViewModel.ReadNfcData(2, 1);
							ProcessCardAmount(amount);
                            var appSetting = Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>();
                            if (appSetting.NfcGiftCardEnable)
							{
								GetCardOrder();

								var transactionCountStr = await AppViewModel.ReadNfcData(3, 1);
								ProcessTransactionCount(transactionCountStr);
                            }
                            else if (appSetting.AllowanceEnable)
							{
								PublicKey = data;
								PrivateKey = await AppViewModel.ReadNfcData(8, 2);

                                // Validates only when a new card is tapped; the call is not
                                // awaited.
                                if (PrevSerialNumber != serialNumber && appSetting.AllowanceEnable)
								{
									Validate(PublicKey, PrivateKey, 0);
								}
							}
						}



						if (serialNumber != PrevSerialNumber)
						{
							UpdateCustomerDisplay();
						}
					}

					// An empty serial is stored too, so removing and tapping the same card counts
					// as a new card.
					PrevSerialNumber = serialNumber;

					IsReading = false;

					// A write requested during the read is carried out now that IsReading is
					// false.
					if (!string.IsNullOrEmpty(DataToWrite))
					{

						await Write(DataToWrite);

					}
				}
				catch
				{
					await Task.Delay(TimeSpan.FromSeconds(1));
				}
			}
		}

		/// <summary>
		/// With a card, sends its code, customer and formatted balance as an NFC_REQUEST; without
		/// one, sends an empty finish request. Nothing is sent when no display device is present.
		/// </summary>
		public void UpdateCustomerDisplay()
		{
			if (AppViewModel.CustomerDisplayDevice != null)
			{
				if (GiftCard != null)
				{
					var orderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(null);
					if (GiftCard.Customer != null)
					{
						orderReceiptModel.CustomerName = GiftCard.Customer.FullName;
						orderReceiptModel.CustomerImage = Item.CustomerImage;
					}
					orderReceiptModel.CardNumber = GiftCard.Code;
					var converter = new cyleTec.Converters.CurrencyFormatConverter();
					orderReceiptModel.CardAmount = converter.Convert(this.Item.CurrentAmount, false, false);

					AppViewModel.UpdateCustomerDisplay(orderReceiptModel, "NFC_REQUEST");
				}
				else
				{
					AppViewModel.UpdateCustomerDisplay(new OrderReceiptModel(), "NFC_FINISH_REQUEST");
				}
			}
		}

		/// <summary>
		/// Sets the history query's GiftCardId, then loads through a custom repository on a fresh
		/// entity container; returns null when no card is loaded.
		/// </summary>
		async Task<List<GiftCardTransaction>> GetTodayTransaction()
		{
			if (GiftCard != null)
			{
				NfcCardHistoryQueryDefinition.GiftCardId = GiftCard.GiftCardId.ToString();
				var repository = new CustomGiftCardTransactionRepository(new Intersoft.Fensalix.Data.EntityModel.EntityContainer());
				var query = await repository.LoadAll(true);

				return query;
			}
			return null;
		}


		/// <summary>
		/// Shows the loaded transactions in a timeline dialog together with the current balance, or
		/// a message when the list is empty.
		/// </summary>
		public async void PrintBill(object parameter)
		{
			if (GiftCard != null)
			{
				ActivityPresenter.Show("Loading data...");

				var repo = Container.Current.Resolve<cyleTec.DomainModels.IStoreRestRepository>();

				var result = await GetTodayTransaction();
				ActivityPresenter.Hide();

				if (result != null)
				{

					if (result.LastOrDefault() == null)
					{
						MessagePresenter.Show("There are no transaction today");
					}
					else{
						GiftCardTimelineModel timeline = new GiftCardTimelineModel();
						timeline.Items = result;
						timeline.CurrentAmount = Item.CurrentAmount;
						DialogPresenter.Show<GiftCardTransactionTimelineViewModel>(
							new NavigationParameter(timeline), new DialogOptions("Transactions") { HideButtons = true }, (dialogResult) =>
							{
								if (dialogResult.Button == DialogButton.OK)
								{
									var viewModel = dialogResult.ViewModel as GiftCardTransactionTimelineViewModel;
									AppViewModel.AddLog("Print bill " + Item.CurrentAmount.ToString());
								}
							});
					}
				}
			}
		}

		/// <summary>
		/// Loads the card's payment transactions, newest first. Payments of 50→30 and then 30→25
		/// give a TotalTransaction of 25 and a LastOrder of 5. With no payments, LastOrder keeps
		/// its previous value. Callers don't await this method, so the totals arrive later.
		/// </summary>
		async void GetCardOrder()
		{
			try
			{
			if (GiftCard != null)
			{
				var qd = new QueryDescriptor();
				qd.FilterDescriptors.Add(new FilterDescriptor(
					"GiftCardId", FilterOperator.IsEqualTo, GiftCard.GiftCardId));
				qd.FilterDescriptors.Add(new FilterDescriptor(
					"Type", FilterOperator.IsEqualTo, "payment"));
				qd.SortDescriptors.Add(new SortDescriptor("CreatedDate",
					ListSortDirection.Descending));

				SelectParameter param = new SelectParameter();
				param.QueryDescriptor = qd;

				var resp = (await GiftCardTransactionRepository.GetAllAsync(param)).Items.ToList();
				decimal total = 0;
				foreach (var item in resp)
				{
					total += item.StartBalance - item.EndBalance;
				}
				var last = resp.FirstOrDefault();
				if (last != null)
				{
					LastOrder = last.StartBalance - last.EndBalance;
				}
				TotalTransaction = total;
			}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns false without a card; in online mode it also refetches the balance. Returns
		/// false while a read is running, leaving DataToWrite for the loop. After a successful
		/// amount write, it writes the counter and then records the transaction.
		/// </summary>
		public async Task<bool> Write(string data)
		{
			if (GiftCard == null)
			{
				if (ToastPresenter != null)
				{
					ToastPresenter.Show("Please sync gift card first");
				}
                if (AppViewModel.IsNfcOnlineMode)
				{
					await GetOnlineCardBalance(Item.CardNumber);
				}
				return false;
			}
			DataToWrite = data;
			bool result = false;
			if (!IsReading)
			{
				// Captured before the write; it becomes the transaction's start balance and the
				// refund receipt's balance.
				var prevBalance = Item.CurrentAmount;
				result = await AppViewModel.WriteNfcData(data, Item.CardNumber);



				// Cleared whatever the result, so a failed write is not retried by the loop.
				DataToWrite = "";

				if (result)
				{
                    if (CheckVisible)
                    {
                        return true;
                    }
					if (String.IsNullOrEmpty(LastRefundDate))
					{
						LastRefundDate = DateTime.Now.AddMinutes(-1).ToString();
					}

					// With TransactionCount 3 this writes "4". The count is only parsed in offline
					// gift-card mode, so elsewhere it stays at its earlier value, 0 by default,
					// which writes "1".
					int count = TransactionCount + 1;

					if (FromRefund)
					{
						count = 0;
						FromRefund = false;
						// Prints copy index 1, then NumberOfReceiptCopy more copies with indexes 2
						// and up; a setting of 2 gives three prints.
						ServiceProvider.GetService<Intersoft.Fensalix.IViewService>().RunOnBackgroundThread(async () =>
							{
								var transactions = await GetTodayTransaction();
								AppViewModel.PrintGiftCardTransaction(transactions, prevBalance, false, true, 1);

								for (int i = 1; i <= CommerceAppSettings.GeneralSettings.NumberOfReceiptCopy; i++)
								{
									AppViewModel.PrintGiftCardTransaction(transactions, prevBalance, false, true, i+1);
								}
							});

						UpdateRegisterShift();
					}

					// The counter write's result replaces the amount write's result, so a failed
					// counter write reports "Update data failed".
					result = await AppViewModel.WriteNfcTag("" + count);
				}
				if (result)
				{
					ToastPresenter.Show("Data updated to " + data);

					var giftCardId = Guid.Empty;
					if (GiftCard != null)
					{
						giftCardId = GiftCard.GiftCardId;
					}
					// Records the change from prevBalance to the written value; data must parse as
					// a decimal here.
					GiftCardTransaction transaction = AppViewModel.GenerateGiftCardTransaction(giftCardId, GiftCard.CustomerId, prevBalance,
						Convert.ToDecimal(data), WriteType);

					// Stored locally only after the online call succeeds. In online mode, the
					// balance is then refetched and the entity marked as synced; on failure,
					// nothing is stored.
					if (await AppViewModel.ProcessGiftCardTransactionOnline(transaction))
					{

						GiftCardTransactionRepository.Insert(transaction);
						transaction.EntityAspect.LastSyncDate = DateTime.Now;
						await GiftCardTransactionRepository.SaveChangesAsync();
                        if (AppViewModel.IsNfcOnlineMode)
						{
							await GetOnlineCardBalance(Item.CardNumber);
						}


                        if (AppViewModel.IsNfcOnlineMode)
						{
							List<Intersoft.Fensalix.Data.EntityModel.IEntity> list = new List<Intersoft.Fensalix.Data.EntityModel.IEntity>()
							{
								transaction
							};
							await AppViewModel.MarkEntityAsSynced(list);
						}
					}
					else
					{
						if (MessagePresenter != null)
						{
							MessagePresenter.Show("Check your internet connection");
						}
					}



				}
				else
				{
                    ToastPresenter.Show("Update data failed");
				}
			}
			return result;
		}

		/// <summary>
		/// Looks up the card only when the number differs from PrevSerialNumber; the same value
		/// keeps the current GiftCard, and an empty value clears it.
		/// </summary>
		private async Task ProcessCardNumber(string data)
		{
			Item.CardNumber = data;
			if (data != PrevSerialNumber && !string.IsNullOrEmpty(data))
			{
				GiftCard = await AppViewModel.GetGiftCard(data, "Customer");
			}
			else if (string.IsNullOrEmpty(data))
			{
				GiftCard = null;
			}
			if (GiftCard != null && GiftCard.Customer != null)
			{
				Item.CustomerImage = GiftCard.Customer.ResolvedImageUrl;
				Item.CustomerName = GiftCard.Customer.FullName;
			}
			else
			{
				Item.CustomerImage = "icon_card.png";
				Item.CustomerName = "";
			}
		}

		/// <summary>
		/// Text that cannot be parsed still sets CurrentAmountText from the converter when no write
		/// is pending, but CurrentAmount becomes 0.
		/// </summary>
		private void ProcessCardAmount(string data)
		{
			try
			{
				var converter = new cyleTec.Converters.CurrencyFormatConverter();
				if (string.IsNullOrEmpty(DataToWrite))
				{
					Item.CurrentAmountText = converter.Convert(data, false, false);
				}
				var amount = Convert.ToDecimal(data);
				if (Item != null)
				Item.CurrentAmount = amount;
			}
			catch
			{
				if (Item != null)
				Item.CurrentAmount = 0;
			}
		}

		/// <summary>
		/// Logs under Checkout and Order with an empty id.
		/// </summary>
		public void AddLog(string transactionType)
		{
			AppViewModel.AddActivityLog(transactionType, "Checkout", "Order", Guid.Empty);
		}

	}
}
