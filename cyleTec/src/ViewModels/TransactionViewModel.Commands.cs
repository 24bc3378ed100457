/*
 * Handles the payment side of an order: building a PaymentType for each gateway, adding gift card
 * and loyalty point payments, deleting or printing entries in Items, and finishing the order.
 * Items holds the PaymentMethod entries, while OrderViewModel holds the totals, the customer and
 * the order that these methods read and change. Completion compares TotalPayed with TotalPrice,
 * stores the gap in Outstanding, then routes to layaway, partial marking, the Tada phone input or
 * CompleteOrder. When a payment carries gateway data, deleting it first voids or refunds it
 * through AppViewModel, and the entry leaves Items only when that step reports success.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;

using Intersoft.AppFramework;

using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.Services.Payment.Ecr.Mandiri;
using Intersoft.Fensalix.Services.Payment.ServicePosIndonesia;
using Intersoft.Fensalix.Globalization;
using Intersoft.Fensalix.ViewModels;

using cyleTec.Core;
using cyleTec.Models;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels.Commerce;
using cyleTec.Services;
using cyleTec.Utilities;
namespace cyleTec.ViewModels
{
	public partial class TransactionViewModel : ListViewModelBase<PaymentMethod>, IPropertyAccessor
	{
		/// <summary>
		/// Opens GiftCardInputViewModel as a modal, passing the payment type as its data. On
		/// success it adds a PaymentMethod for the entered amount and attaches the card's customer
		/// to the order. When a gift card payment already exists and AllowanceEnable is on, only a
		/// message is shown. Being async void, callers cannot await it.
		/// </summary>
		public async void ShowGiftCardPaymentCore(cyleTec.DomainModels.Commerce.PaymentType paymentType)
		{
			AppEcosystemListing appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();
			if (this.HasGiftCardPayment() && appEcosystemListing.AllowanceEnable)
			{
				base.MessagePresenter.Show("You cant use multiple card");
			}
			else
			{
				NavigationTarget navigationTarget = new NavigationTarget(typeof(GiftCardInputViewModel));
				navigationTarget.Parameter.NavigationMode = NavigationMode.Modal;
				navigationTarget.Parameter.ModalTransitionStyle = Intersoft.Fensalix.ModalTransitionStyle.SlideVertical;
				navigationTarget.Parameter.Data = paymentType;
				// Code below this await runs after the modal closes. A null result, a null sender
				// or a sender of another type ends the method with nothing changed.
				NavigationResult navigationResult = await base.NavigationService.NavigateAsync(navigationTarget);
				if (navigationResult != null)
				{
					if (navigationResult.Sender != null)
					{
						if (navigationResult.Sender is GiftCardInputViewModel)
						{
							GiftCardInputViewModel viewModel = (GiftCardInputViewModel)navigationResult.Sender;
							if (viewModel.IsSuccess)
							{
								// The payment amount comes from the input view model's Item, not
								// from the card's balance.
								PaymentMethod paymentMethod = new PaymentMethod(this, paymentType, viewModel.Item.Amount, "GiftCard", null, null);
								paymentMethod.GiftCardTransactionId = viewModel.GiftCardTransactionId;
								if (viewModel.GiftCard != null)
								{
									paymentMethod.GiftCardId = viewModel.GiftCard.GiftCardId;
								}
								// A customer is attached only when the card has a CustomerId. The
								// card's loaded Customer is used if present; otherwise the
								// customer is fetched by id, and no match means no customer is
								// added.
								if (viewModel.GiftCard != null)
								{
									if (viewModel.GiftCard.CustomerId.HasValue)
									{
										if (viewModel.GiftCard.Customer != null)
										{
											this.OrderViewModel.AddCustomerCore(viewModel.GiftCard.Customer);
										}
										else
										{
											SelectParameter selectParameter = new SelectParameter();
											selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("CustomerId", FilterOperator.IsEqualTo, viewModel.GiftCard.CustomerId.Value));
											Customer customer = (await Container.Current.Resolve<ICustomerRepository>().GetAllAsync(selectParameter)).Items.FirstOrDefault();
											if (customer != null)
											{
												this.OrderViewModel.AddCustomerCore(customer);
											}
										}
									}
								}
								// The payment is added and logged only after the customer lookup
								// has finished.
								this.Items.Add(paymentMethod);
								this.AddLog(paymentType.Name + " " + viewModel.Item.Amount.ToString());
							}
							else if (this.OrderViewModel.ApplyPaymentPromo)
							{
								// On an unsuccessful input, an applied payment promo is switched
								// off and the order totals are recalculated.
								this.OrderViewModel.ApplyPaymentPromo = false;
								this.OrderViewModel.UpdateCalculation(false, false, false, false, false);
							}
							return;
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Each Create method builds a new PaymentType with a fresh Guid, a display name and a
		/// gateway key, and stores nothing, so two calls give two different ids. Here the name is
		/// "Card" when AllowanceEnable is on and "Gift Card" otherwise.
		/// </summary>
		public cyleTec.DomainModels.Commerce.PaymentType CreateGiftCardPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = ((!Container.Current.Resolve<AppEcosystemListing>().AllowanceEnable) ? "Gift Card" : "Card"),
				Gateway = "gift_card"
			};
		}

		public cyleTec.DomainModels.Commerce.PaymentType CreateYapPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "Yap",
				Gateway = "cyletec_pay"
			};
		}

		/// <summary>
		/// The gateway is "cyletec_pay" only when the store's GopayMode is exactly "cyletec_pay";
		/// any other value, null included, gives "gopay".
		/// </summary>
		public cyleTec.DomainModels.Commerce.PaymentType CreateGopayPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "GO-PAY",
				Gateway = ((this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.GopayMode == "cyletec_pay") ? "cyletec_pay" : "gopay")
			};
		}

		/// <summary>
		/// Partner is compared in lower case, so "YUKK" also gives "yukk". A null Partner yields
		/// null through ?. and falls to "cyletec_pay".
		/// </summary>
		public cyleTec.DomainModels.Commerce.PaymentType CreateYukkPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "Yukk",
				Gateway = ((this.AppViewModel.CommerceAppSettings.Store.MetaFieldsModel.Partner?.ToLower() == "yukk") ? "yukk" : "cyletec_pay")
			};
		}

		/// <summary>
		/// LinkAja reads GopayMode, not a mode of its own, so it switches gateway together with
		/// GO-PAY.
		/// </summary>
		public cyleTec.DomainModels.Commerce.PaymentType CreateLinkAjaPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "LinkAja",
				Gateway = ((this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.GopayMode == "cyletec_pay") ? "cyletec_pay" : "linkaja")
			};
		}

		/// <summary>
		/// OVO has its own OvoMode switch, otherwise following the same pattern as GO-PAY.
		/// </summary>
		public cyleTec.DomainModels.Commerce.PaymentType CreateOvoPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "OVO",
				Gateway = ((this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.OvoMode == "cyletec_pay") ? "cyletec_pay" : "ovo")
			};
		}

		public cyleTec.DomainModels.Commerce.PaymentType CreateUltraVoucherPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "Ultra Voucher",
				Gateway = "ultra_voucher"
			};
		}

		/// <summary>
		/// Dana, Yap, QRIS and cyleTec Pay share the "cyletec_pay" gateway and differ only by name,
		/// so gateway checks elsewhere treat them alike.
		/// </summary>
		public cyleTec.DomainModels.Commerce.PaymentType CreateDanaPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "Dana",
				Gateway = "cyletec_pay"
			};
		}

		public cyleTec.DomainModels.Commerce.PaymentType CreateShopeePayPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "cyleTec Pay QRIS",
				Gateway = "cyletec_pay"
			};
		}

		public cyleTec.DomainModels.Commerce.PaymentType CreateTadaPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "Tada",
				Gateway = "tada"
			};
		}

		public cyleTec.DomainModels.Commerce.PaymentType CreateEdcMandiriPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "EDC Mandiri",
				Gateway = "edc_mandiri"
			};
		}

		public cyleTec.DomainModels.Commerce.PaymentType CreateCashPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "Cash",
				Gateway = "cash"
			};
		}

		public cyleTec.DomainModels.Commerce.PaymentType CreatecyleTecPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "cyleTec Pay",
				Gateway = "cyletec_pay"
			};
		}

		/// <summary>
		/// The "points" gateway is what ExecuteLoyaltyPoint adds to Items.
		/// </summary>
		public cyleTec.DomainModels.Commerce.PaymentType CreateLoyaltyPointPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "Loyalty Point",
				Gateway = "points"
			};
		}

		/// <summary>
		/// ExecuteCompleteOrder looks for this "account_balance" gateway to mark the order partial
		/// instead of completing it.
		/// </summary>
		internal cyleTec.DomainModels.Commerce.PaymentType CreateOnAccountPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "Account Balance",
				Gateway = "account_balance"
			};
		}

		private cyleTec.DomainModels.Commerce.PaymentType CreateStoreCreditPayment()
		{
			return new cyleTec.DomainModels.Commerce.PaymentType
			{
				PaymentTypeId = Guid.NewGuid(),
				Name = "Store Credit",
				Gateway = "store_credit"
			};
		}

		/// <summary>
		/// Lets other objects raise PropertyChanged on this view model by property name.
		/// </summary>
		public void NotifyPropertyChanged(string property)
		{
			this.OnPropertyChanged(property);
		}

		/// <summary>
		/// The dialog opens only while TotalPayed is below TotalPrice. Its callback is empty, so
		/// nothing runs here when it closes.
		/// </summary>
		public void ExecuteAddAnotherPayment(object parameter)
		{
			if (this.OrderViewModel.TotalPayed < this.OrderViewModel.TotalPrice)
			{
				base.DialogPresenter.Show<TransactionViewModel>(new DialogOptions("")
				{
					HideButtons = true
				}, delegate (DialogResult dialogResult)
				{
				});
			}
			else
			{
				base.MessagePresenter.Show(this.Resources.GetString("TotalPaymentEnough"));
			}
		}

		/// <summary>
		/// Checks run in a fixed order. A missing required server stops everything, then an
		/// outstanding amount, then an account balance payment, then Tada top-up, and only then
		/// plain completion.
		/// </summary>
		public async void ExecuteCompleteOrder(object parameter)
		{
			AppEcosystemListing ecoListing = Container.Current.Resolve<AppEcosystemListing>();
			// The server requirement applies only when ServiceEnable is on and GeneralSettings
			// exists with ServerRequired set.
			if (ecoListing.ServiceEnable && this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.ServerRequired)
			{
				if (!this.OrderViewModel.Order.ServerId.HasValue)
				{
					base.MessagePresenter.Show("Please add server first");
					return;
				}
			}

			// Outstanding never goes negative. With TotalPrice 100 and TotalPayed 70 it becomes
			// 30; with TotalPayed 120 it becomes 0.
			if (this.OrderViewModel.TotalPayed < this.OrderViewModel.TotalPrice)
			{
				this.OrderViewModel.Outstanding = this.OrderViewModel.TotalPrice - this.OrderViewModel.TotalPayed;
			}
			else
			{
				this.OrderViewModel.Outstanding = 0m;
			}

			if (this.OrderViewModel.Outstanding > 0)
			{
				// An unpaid remainder can only continue as a layaway. The confirmation prompt in
				// ExecuteMarkAsPartial decides whether it is marked partial.
				if (this.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.LayAwayEnabled)
				{
					ExecuteMarkAsPartial(null);
				}
				else
				{
					base.MessagePresenter.Show(this.Resources.GetString("NoLayaway"));
				}
			}
			else if (this.Items.FirstOrDefault((PaymentMethod o) => o.PaymentType != null && o.PaymentType.Gateway == "account_balance") != null)
			{
				// Even a fully paid order is marked partial, without the confirmation prompt, when
				// any payment uses the account balance gateway.
				MarkAsPartial(null);
			}
			else if (ecoListing.TadaEnable && ecoListing.TadaTopUpEnable)
			{
				InputPhoneTada();
			}
			else
			{
				// Reached only when nothing is outstanding, no account balance payment exists and
				// Tada top-up is not enabled.
				CompleteOrder(false);
			}
		}

		/// <summary>
		/// Completion is triggered only on exact equality. With a total of 50000, an amount of
		/// 50000 completes the order, while 60000 does nothing.
		/// </summary>
		public void AutoCompleteOrder(decimal amount)
		{
			if (amount == this.OrderViewModel.TotalPrice)
			{
				ExecuteCompleteOrder(null);
			}
		}

		/// <summary>
		/// Delete and Print are matched against localized resource strings here, while
		/// CanExecuteEditAction compares the raw action with "delete" and "print" in lower case.
		/// </summary>
		protected async void ExecuteEditAction(object parameter)
		{
			EditingParameter editingParameter = parameter as EditingParameter;
			if (editingParameter != null)
			{
				string customAction = editingParameter.CustomAction;
				if (customAction == this.Resources.GetString("DeleteCommand"))
				{
					PaymentMethod paymentMethod = editingParameter.Item as PaymentMethod;
					if (paymentMethod != null)
					{
						// Which void path runs depends on the payment's data, not its name. A
						// cyleTec Pay payment is checked first, then a gift card, then gateway
						// data, and a plain payment is simply removed.
						if (paymentMethod.CyleTecPayInfo != null)
						{

							// A null result from VoidPayment leaves the payment in Items and
							// editing open.
							CyleTecPayInfo info = await AppViewModel.VoidPayment(DialogPresenter, paymentMethod.CyleTecPayInfo);
							if (info != null)
							{
								// The void receipt prints on a background thread, timed through
								// LogCat when EnableLogCat is on. Removing the payment below does
								// not wait for the print.
								ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
								{
									DateTime start = DateTime.Now;
									Guid logId = Guid.NewGuid();
									if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
										AppViewModel.LogCatService.Log("PrintCyleTecPay" + logId.ToString());

									AppViewModel.PrintcyleTecPay(info, false);
									DateTime end = DateTime.Now;
									if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
										AppViewModel.LogCatService.Log("PrintCyleTecPay end " + logId.ToString() + " takes " + (end - start).TotalSeconds.ToString() + " seconds");
								}, 100);

								Items.Remove(paymentMethod);
								editingParameter.ShouldEndEditing = true;
							}
						}
						else if (paymentMethod.PaymentType.Gateway == "gift_card")
						{
							// In offline mode the card balance lives on the NFC card, so the
							// refund is written back to the card directly.
							if (!AppViewModel.IsNfcOnlineMode)
							{
								string dataString = "";
								int temp = 0;
								// Reads are retried while the data is empty, for at most 11
								// attempts: temp goes 1 to 11, and the check fails once temp
								// reaches 11.
								do
								{
									temp++;
									dataString = await AppViewModel.ReadNfcData(2, 1);
								}
								while (string.IsNullOrEmpty(dataString) && temp <= 10);
								if (dataString == "")
								{
									ToastPresenter.Show("Failed to read from card");
									return;
								}
								// The payment is credited back to the card. A card reading 40000
								// with a 10000 payment is written as 50000.
								decimal balanceEnd = Convert.ToDecimal(dataString) + paymentMethod.PaymentAmount;
								var result = await AppViewModel.WriteNfcData(balanceEnd.ToString(), null);
								if (result)
								{
									Guid transactionId = paymentMethod.GiftCardTransactionId;
									// The local gift card transaction for this payment has its
									// pending changes rejected in the entity container, after the
									// card write succeeds.
									GiftCardTransaction transaction = Container.Current.Resolve<IGiftCardTransactionRepository>().EntityContainer.GetEntity<GiftCardTransaction>(transactionId);
									if (transaction != null)
									{
										transaction.EntityAspect.RejectChanges();
									}
									this.Items.Remove(paymentMethod);
									// The customer attached when the gift card payment was added
									// is removed along with it.
									this.OrderViewModel.ExecuteRemoveCustomer(null);
									editingParameter.ShouldEndEditing = true;
								}
								else
								{
									ToastPresenter.Show("Failed to update card");
								}
							}
							else
							{
								try
								{
									// Online mode records a "void" transaction whose start balance
									// is the EndBalance of AppViewModel's current payment
									// transaction and whose end balance adds the payment amount
									// back. It is saved locally only after the online call
									// succeeds.
									GiftCardTransaction currentTransaction = this.AppViewModel.PaymentGiftCardTransaction;
									QueryDescriptor queryDescriptor = new QueryDescriptor();
									queryDescriptor.FilterDescriptors.Add(new FilterDescriptor("GiftCardId", FilterOperator.IsEqualTo, currentTransaction.GiftCardId));
									SelectParameter selectParameter = new SelectParameter();
									selectParameter.QueryDescriptor = queryDescriptor;
									var queryResult = (await this.GiftCardRepository.GetAllAsync(selectParameter));
									GiftCard giftCard = queryResult.Items.FirstOrDefault();
									decimal startBalance = this.AppViewModel.PaymentGiftCardTransaction.EndBalance;
									decimal endbalance = startBalance + paymentMethod.PaymentAmount;
									GiftCardTransaction transaction = this.AppViewModel.GenerateGiftCardTransaction(
										giftCard.GiftCardId,
										giftCard.CustomerId,
										startBalance,
										endbalance,
										"void");
									if (await this.AppViewModel.ProcessGiftCardTransactionOnline(transaction))
									{
										this.GiftCardTransactionRepository.Insert(transaction);
										await this.GiftCardTransactionRepository.SaveChangesAsync();

										this.Items.Remove(paymentMethod);
										this.OrderViewModel.ExecuteRemoveCustomer(null);
										editingParameter.ShouldEndEditing = true;
									}
									else
									{
										if (ToastPresenter != null)
											ToastPresenter.Show("Please check your connection");
									}
								}
								catch
								{

								}
							}
						}
						else if (paymentMethod.PaymentDataModel != null)
						{
							PaymentDataModel model = paymentMethod.PaymentDataModel;
							// Gateway service id 1029 routes to the GoPay void and 1028 to the OVO
							// refund. Any other id goes on to the Mandiri ECR check.
							if (model != null && model.PaymentInfo != null && model.PaymentInfo.PaymentGatewayServiceId.ToString() == "1029")
							{
								GoPayResponseStringModel responseModel = SimpleJson.DeserializeObject<GoPayResponseStringModel>(model.ResponseString);
								if (responseModel != null)
								{
									GopayInquryResult result = await AppViewModel.VoidGoPay(responseModel);
									if (result.IsSuccess)
									{
										Items.Remove(paymentMethod);
									}
									else if (MessagePresenter != null)
										MessagePresenter.Show(result.Error);
									// Editing ends after a GoPay void attempt whether or not it
									// succeeded. The OVO and Mandiri branches never set
									// ShouldEndEditing.
									editingParameter.ShouldEndEditing = true;
								}
							}
							else if (model != null && model.PaymentInfo != null && model.PaymentInfo.PaymentGatewayServiceId.ToString() == "1028")
							{
								OvoResponseModel ovo = await AppViewModel.RefundOvo(paymentMethod.PaymentDataModel);
								if (ovo.Status == "success")
								{
									Items.Remove(paymentMethod);
								}
							}
							else if (model.ResultObject is MandiriEcrSaleCommandResponse)
							{
								MandiriEcrSaleCommandResponse response = model.ResultObject as MandiriEcrSaleCommandResponse;
								// The Mandiri void needs the sale's trace_no; without it nothing
								// happens. An empty result string means success, and anything else
								// is shown as an error.
								if (response.DataDictionary.ContainsKey("trace_no"))
								{
									string trace_no = response.DataDictionary["trace_no"];
									if (ActivityPresenter != null)
										ActivityPresenter.Show();
									string result = await AppViewModel.VoidEdcMandiri(trace_no);
									if (ActivityPresenter != null)
										ActivityPresenter.Hide();
									if (string.IsNullOrEmpty(result))
									{
										Items.Remove(paymentMethod);
									}
									else
									{
										if (MessagePresenter != null)
											MessagePresenter.Show(result);
									}
								}
							}
						}
						else
						{
							this.Items.Remove(paymentMethod);
							editingParameter.ShouldEndEditing = true;
						}
						// Logged for every delete, including cases where the void failed and the
						// payment stayed in Items.
						AddLog("Delete payment " + paymentMethod.Text);

					}
				}
				else
				{
					if (customAction == this.Resources.GetString("Print"))
					{
						// Printing reads CyleTecPayInfo, which CanExecuteEditAction expects only
						// on "cyletec_pay" payments.
						PaymentMethod paymentMethod = editingParameter.Item as PaymentMethod;
						ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
						{
							DateTime start = DateTime.Now;
							Guid logId = Guid.NewGuid();
							if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
								AppViewModel.LogCatService.Log("PrintCyletecPay" + logId.ToString());

							AppViewModel.PrintcyleTecPay(paymentMethod.CyleTecPayInfo, false);
							AddLog("Print receipt " + paymentMethod.CyleTecPayInfo.Amount.ToString());
							DateTime end = DateTime.Now;
							if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
								AppViewModel.LogCatService.Log("PrintCyletecPay end " + logId.ToString() + " takes " + (end - start).TotalSeconds.ToString() + " seconds");
						}, 100);
					}
				}
			}
		}

		/// <summary>
		/// Returns false unless the parameter is an EditingParameter holding a PaymentMethod.
		/// Actions other than delete and print are always allowed.
		/// </summary>
		protected bool CanExecuteEditAction(object parameter)
		{
			if (parameter is EditingParameter)
			{
				EditingParameter editingParameter = parameter as EditingParameter;
				if (editingParameter.Item is PaymentMethod)
				{
					PaymentMethod paymentMethod = editingParameter.Item as PaymentMethod;
					if (editingParameter.CustomAction.ToLowerInvariant() == "delete")
					{
						// Payments that already have a transaction id cannot be deleted here, nor
						// can debit cyleTec Pay or Tada payments.
						if (paymentMethod.TransactionId != Guid.Empty)
						{
							return false;
						}
						else if (paymentMethod.PaymentType != null && paymentMethod.PaymentType.Gateway == "cyletec_pay" && paymentMethod.IsDebit() == true)
						{
							return false;
						}
						else if (paymentMethod.PaymentType != null && paymentMethod.PaymentType.Gateway == "tada")
						{
							return false;
						}
						return true;
					}
					// Only cyleTec Pay payments can be printed, because printing reads their
					// CyleTecPayInfo.
					if (editingParameter.CustomAction.ToLowerInvariant() == "print")
					{
						if (paymentMethod.PaymentType != null && paymentMethod.PaymentType.Gateway == "cyletec_pay")
						{
							return true;
						}
						return false;
					}
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Works only with loyalty enabled. In Full view it needs a customer on the order; in
		/// Partial view it forwards the call to Sender and raises "Close".
		/// </summary>
		public void ExecuteLoyaltyPoint(object parameter)
		{
			if (this.CommerceAppSettings.StoreSettings != null && this.CommerceAppSettings.StoreSettings.LoyaltyEnabled)
			{
				if (this.ViewMode == ViewMode.Full)
				{
					if (this.OrderViewModel.Order.Customer != null)
					{
						base.DialogPresenter.Show<LoyaltyPointInputViewModel>(new DialogOptions(this.Resources.GetString("InputAmount"))
						{
						}, async delegate (DialogResult dialogResult)
						{
							LoyaltyPointInputViewModel viewModel = (LoyaltyPointInputViewModel)dialogResult.ViewModel;
							if (dialogResult.Button == DialogButton.OK)
							{
								// A customer with a PinHash must pass the PIN screen. Any result
								// other than Accept returns without adding a payment or changing
								// ShouldClose.
								if (this.OrderViewModel.Order != null && this.OrderViewModel.Order.Customer != null && !string.IsNullOrEmpty(this.OrderViewModel.Order.Customer.MetaFieldsModel.PinHash))
								{
									NavigationResult navigationResult = await this.AppViewModel.HostViewModel.NavigationService.NavigateAsync<UserPinInputViewModel>(new NavigationParameter(this.OrderViewModel.Order.Customer)
									{
										NavigationMode = NavigationMode.Modal
									});
									if (navigationResult.Action != NavigationResultAction.Accept)
									{
										return;
									}
								}

								int selected = (int)viewModel.Point;
								// Points must be a whole multiple of LoyaltyEgalmezaPoint. For
								// example, with an egalmeza of 100, 250 points is rejected and the
								// dialog stays open.
								if (selected % this.CommerceAppSettings.StoreSettings.LoyaltyEgalmezaPoint > 0)
								{
									dialogResult.ShouldClose = false;
									viewModel.MessagePresenter.Show("Point to use should divided by " + this.CommerceAppSettings.StoreSettings.LoyaltyEgalmezaPoint);
								}
								else
								{
									dialogResult.ShouldClose = true;
									// The order records the whole points used, while the payment
									// amount is the Payed value from the dialog.
									this.OrderViewModel.Order.LoyaltyPointUsed = selected;
									cyleTec.DomainModels.Commerce.PaymentType paymentType = CreateLoyaltyPointPayment();
									this.Items.Add(new PaymentMethod(this, paymentType, viewModel.Payed, "cash", null, null));


								}
								// This log runs even when the points were rejected and no payment
								// was added.
								AddLog("Payment loyalty point " + viewModel.Payed.ToString());
							}
						});
					}
				}
				else
				{
					if (this.ViewMode == ViewMode.Partial)
					{
						this.Sender.ExecuteLoyaltyPoint(parameter);
						this.OnPropertyChanged("Close");
					}
				}
			}
			else
			{
				base.MessagePresenter.Show(this.Resources.GetString("NoLoyaltyPoint"));
			}
		}

		/// <summary>
		/// Asks for confirmation with Yes and No labels. Only a choice equal to the first label,
		/// Yes, marks the order partial and logs it.
		/// </summary>
		public void ExecuteMarkAsPartial(object parameter)
		{
			string[] array = new string[2]
			{
			this.Resources.GetString("Yes"),
			this.Resources.GetString("No")
			};
			this.MessagePresenter.Show(this.Resources.GetString("MarkPartial"), this.Resources.GetString("Confirmation"), array, delegate (int resultIndex)
			{
				if (array[resultIndex] == array[0])
				{
					this.MarkAsPartial(null);
					AddLog("Mark as partial");
				}
			});
		}
	}
}
