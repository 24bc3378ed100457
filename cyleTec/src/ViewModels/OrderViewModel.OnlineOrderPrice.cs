/*
 * Handles pricing, tax, customer, note and logging work for the order screen. For a draft online
 * order, GetPriceFromServer first replays queued sync notifications whose data mentions the order
 * id, then sends the ids of the non-cancelled lines to the server for a final price. The returned
 * totals are copied onto the order and onto the view model's price properties. Customer changes
 * update layout visibility and command states, and on most pages also the price book, customer
 * group, discounts and promotions. Every early exit from the pricing path that comes after a
 * failure sets ExecuteSubmitClicked back to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ComponentModel;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Services.Payment;
using cyleTec.DataService;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using cyleTec.ViewModels.DialogPresenter;
using cyleTec.Utils;

namespace cyleTec.ViewModels
{
	public partial class OrderViewModel : EditableListViewModelBase<cyleTec.DomainModels.Commerce.OrderDetail>
	{
		/// <summary>
		/// Does nothing unless the order is a draft with an online order state, so local-only
		/// orders keep their locally calculated totals.
		/// </summary>
		public async Task GetPriceFromServer(Order order)
		{
			if (order.Status == "draft" && order.MetaFieldsModel.OnlineOrderState != null)
			{

				#region sync order changes first if any
				// Pending change notifications are pushed before pricing so the server prices the
				// latest local edits; any exception in this block is swallowed and pricing still
				// goes ahead.
				try
				{
					var taskNotifications = await AppViewModel.LoadSyncNotification(0);
					if (taskNotifications != null && taskNotifications.Count > 0)
					{
						List<TaskNotificationModel> tasks = new List<TaskNotificationModel>();
						foreach (TaskNotificationModel t in taskNotifications)
						{
							// Matching is a plain substring test of the order id's string form
							// inside the notification's serialized data.
							if (t.Data.Contains(order.OrderId.ToString()))
							{
								tasks.Add(t);
							}
						}

						if (tasks.Count > 0)
						{
							if (ActivityPresenter != null)
							{
								ActivityPresenter.Show("Synchronizing order changes to server");
							}
							// Successful tasks are marked finished, and failed ones stay as they
							// were. Every task gets a new ModifiedDate, and all of them are saved
							// in one SaveChangesAsync call.
							int failedTask = 0;
							foreach (var task in tasks)
							{
								var orderDto = SimpleJson.DeserializeObject<OrderDTO>(task.Data);
								var response = await AppViewModel.UpdateOnlineOrderFromPosCore(orderDto, true);
                                if (response != null && string.IsNullOrEmpty(response.ErrorMessage))
                                {
                                    task.Status = "finished";
                                }
                                else
                                {
                                    failedTask += 1;
                                }
								task.ModifiedDate = DateTime.Now;
							}
							await AppViewModel.TaskNotificationRepository.SaveChangesAsync();
							if (ActivityPresenter != null)
							{
								ActivityPresenter.Hide();
							}
							// Stops before pricing only when a message can be shown; with no
							// MessagePresenter the method carries on to the price request even
							// after failed syncs.
							if (failedTask > 0 && MessagePresenter != null)
							{
								MessagePresenter.Show("Failed synchronizing order changes to server due to connection issue. Please make sure your Internet connection is available and retry again.");
								ExecuteSubmitClicked = false;
								return;
							}
						}
					}
				}
				catch
				{
					//silent it
				}
				#endregion

				// Cancelled lines are left out so the server prices only active lines; with three
				// lines, one of them "cancel", two ids are sent.
				var ids = new List<Guid>();
				foreach (OrderDetail od in Items)
				{
					if (od.FulfillmentStatus != "cancel")
					{
						ids.Add(od.OrderDetailId);
					}
				}

				GetOnlineOrderPriceRequest request = new GetOnlineOrderPriceRequest();
				request.OrderId = order.OrderId;
				request.OrderDetailsId = ids;

				if (ActivityPresenter != null)
				{
					ActivityPresenter.Show("Getting final price from server");
				}
				var orderPrice = await AppViewModel.GetOnlineOrderPrice(request);
				if (ActivityPresenter != null)
				{
					ActivityPresenter.Hide();
				}
                // A null response is treated as a failed request, while a response with
                // ErrorMessage shows the server's own text; both let submit be pressed again.
                if (orderPrice == null)
                {
					if (MessagePresenter != null)
					{
						MessagePresenter.Show("Failed to get price from server");
					}
					ExecuteSubmitClicked = false;
					return;
                }

				if (!string.IsNullOrEmpty(orderPrice.ErrorMessage))
                {
					if (MessagePresenter != null)
					{
						MessagePresenter.Show(orderPrice.ErrorMessage);
					}
					ExecuteSubmitClicked = false;
					return;

                }
                
                // If the response has neither an error nor an OrderDto, the order is left
                // unchanged and ExecuteSubmitClicked is not reset.
                if (orderPrice.OrderDto != null)
				{


					order.TotalAmount = orderPrice.OrderDto.TotalAmount;
					order.SubTotal = orderPrice.OrderDto.Subtotal;
					order.TotalTaxAmount = orderPrice.OrderDto.TotalTaxAmount;
					order.TotalDiscountAmount = orderPrice.OrderDto.TotalDiscountAmount;
					order.TotalOrderAmount = orderPrice.OrderDto.TotalOrderAmount;
					order.TotalAdditionalFinalAmount = orderPrice.OrderDto.TotalAdditionalFinalAmount;
					order.TotalAdditionalOrderAmount = orderPrice.OrderDto.TotalAdditionalOrderAmount;
					order.TotalAdditionalSubTotalAmount = orderPrice.OrderDto.TotalAdditionalSubTotalAmount;

                    TotalPrice = order.TotalAmount;
					SubtotalPrice = order.SubTotal;

                    // The additional-charge totals are nullable, and each view-model property is
                    // overwritten only when a value came back, so otherwise the earlier value
                    // stays.
                    if (order.TotalAdditionalFinalAmount.HasValue)
					{
						FinalAdditionalChargePrice = order.TotalAdditionalFinalAmount.Value;
					}
					if (order.TotalAdditionalOrderAmount.HasValue)
					{
						OrderAdditionalChargePrice = order.TotalAdditionalOrderAmount.Value;
					}
					if (Order.TotalAdditionalSubTotalAmount.HasValue)
					{
						SubtotalAdditionalChargePrice = order.TotalAdditionalSubTotalAmount.Value;
					}
					// Raises a change for "RefreshBinding" so views bound to it pick up the new
					// totals.
					OnPropertyChanged("RefreshBinding");
				}
			}
		}

		/// <summary>
		/// Replaces any previous snapshot with the current order totals; Order.TotalOrderAmount
		/// must have a value, because its Value is read.
		/// </summary>
		public void SaveCalculationData()
		{
			CalculationDatas = new CalculationData();
			CalculationDatas.TotalAmount = Order.TotalAmount;
			CalculationDatas.TotalOrderAmount = Order.TotalOrderAmount.Value;
			CalculationDatas.TotalTaxAmount = Order.TotalTaxAmount;
			CalculationDatas.TotalDiscountAmount = Order.TotalDiscountAmount;
			CalculationDatas.Subtotal = Order.SubTotal;
		}

		/// <summary>
		/// Refused with a message when there are no tax settings or when tax is included in prices;
		/// otherwise opens the tax dialog seeded with the applied tax and custom percentage.
		/// </summary>
		public void ExecuteTax(object parameter)
		{
			if (CommerceAppSettings.StoreSettings.TaxSettingModel == null || CommerceAppSettings.StoreSettings.TaxSettingModel.IsIncludeTaxInPrice)
			{
				MessagePresenter.Show(Resources.GetString("TaxDisabled"));
				return;
			}

			TaxListModel tlm = new TaxListModel();
			tlm.SelectedTaxes = AppliedTax;
			tlm.CustomTaxPercentage = CustomTaxPercentage;
			DialogPresenter.Show<TaxInputViewModel>(new NavigationParameter(tlm),
				   new DialogOptions(Resources.GetString("ChangeTax"))
				   {
					   HideButtons = true
				   }, (dialogResult) =>
					{

						TaxInputViewModel viewModel = (TaxInputViewModel)dialogResult.ViewModel;

						if (viewModel.Item != null && viewModel.IsDone)
						{
							var percentage = 0.00;

							// In custom-amount or predefined mode the custom percentage is cleared
							// so the selected tax's rate is used. Example: a selected tax of 10
							// with a custom percentage of 0 gives Tax = 10, while a custom 12.5 in
							// another mode gives Tax = 12.5 and also writes 12.5 into the selected
							// tax's rate.
							if (viewModel.SelectedMode == InputMode.CustomAmount || viewModel.SelectedMode == InputMode.Predefined)
							{
								viewModel.CustomTaxPercentage = 0;

							}
							if (viewModel.SelectedTaxes != null)
							{
								percentage = viewModel.SelectedTaxes.TaxRate;
							}
							if (viewModel.CustomTaxPercentage > 0)
							{
								percentage = viewModel.CustomTaxPercentage;
							}

							CustomTaxPercentage = viewModel.CustomTaxPercentage;
							if (CustomTaxPercentage > 0)
							{
								CustomTaxName = viewModel.CustomTaxName;
								if (viewModel.SelectedTaxes != null)
								{
									viewModel.SelectedTaxes.TaxRate = CustomTaxPercentage;
								}
							}
							Tax = percentage;
							AppliedTax = viewModel.SelectedTaxes;
						}
						// Runs after every dialog close, including cancel, so totals are
						// recalculated either way.
						UpdateCalculation(false, false, false, false, false);
					});

			AppViewModel.Focus();

		}

		public bool RestrictCustomerDiscount
		{
			get;
			set;
		}

		/// <summary>
		/// Declared async void, so callers resume before the customer-group and discount steps
		/// finish.
		/// </summary>
		public virtual async void UpdateCustomerCanExecute(bool fromRetreiveCart = false)
		{
			if (Order.Customer != null)
			{
				CustomerLayoutVisible = true;
			}
			else
			{
				CustomerLayoutVisible = false;
			}

			if (Order.Customer != null)
			{
				Order.MetaFieldsModel.CustomerName = Order.Customer.FullName;
				Order.MetaFieldsModel.CustomerPhoneNumber = Order.Customer.Phone;
			}
			else
			{
				Order.MetaFieldsModel.CustomerName = "";
				Order.MetaFieldsModel.CustomerPhoneNumber = "";
			}

			


			OnPropertyChanged("CustomerImage");
			OnPropertyChanged("CustomerName");
			AddCustomerCommand.RaiseCanExecuteChanged();
			RemoveCustomerCommand.RaiseCanExecuteChanged();
			ChangeCustomerCommand.RaiseCanExecuteChanged();
			RemoveCustomerPaymentCommand.RaiseCanExecuteChanged();
			ChangeCustomerPaymentCommand.RaiseCanExecuteChanged();
			// On the order-detail page the price book, customer group, discount and promotion
			// steps are all skipped.
			if (ActivePage != cyleTec.ViewModels.ActivePage.OrderDetail)
			{
				UpdatePriceBook(false);
			}

            // RestrictCustomerDiscount switches off the whole customer discount branch, including
            // the reset when no customer is set.
            if (ActivePage != cyleTec.ViewModels.ActivePage.OrderDetail &&
			    !RestrictCustomerDiscount)
            {
				if (Order != null && Order.Customer != null)
                {
					await LoadCustomerGroup();
                    // Web draft orders keep their existing discounts; only the customer group and
                    // promotion checks run for them.
                    if (!(Order.Status == "draft" && Order.Channel == "web"))
                    {
						await ApplyCustomerDiscount();
                    }
					CheckCustomerPromotions(Order.Customer);
				}
                else if (!fromRetreiveCart)
                {
                    ResetDiscount();
                    UpdateCalculation(false, false, false, false, false);
                }
            }
		}

		/// <summary>
		/// Orders in the Added entity state return at once. A single valid discount is applied
		/// directly and several open a picker, while an empty list only recalculates and a null
		/// list does nothing.
		/// </summary>
		public async Task ApplyCustomerDiscount()
		{
			if (Order != null && Order.EntityAspect.EntityState == EntityState.Added)
			{
				return;
			}

			var discounts = await GetValidDiscount(true);
			if (discounts != null)
			{
				if (discounts.Count == 1)
				{
					await ApplyPredefinedDiscount(discounts.FirstOrDefault());
					UpdateCalculation(false, false, false, false, false);
				}
				else if (discounts.Count > 1)
				{
					DialogPresenter.Show<CustomerDiscountListViewModel>(new NavigationParameter(discounts),
					                                                new DialogOptions("Select Discount"),
					                                                async (dialogResult) =>
					                                                          {
					                                                              // The choice is applied only on OK with a selected
					                                                              // item; cancelling leaves the discounts as they
					                                                              // were, without recalculating.
					                                                              if (dialogResult.Button ==
					                                                                  DialogButton.OK)
					                                                              {
					                                                                  CustomerDiscountListViewModel
					                                                                      viewModel =
					                                                                          (CustomerDiscountListViewModel
					                                                                           )dialogResult.
					                                                                               ViewModel;
																			   if (viewModel.SelectedItem != null)
																			   {
                                                                                   await ApplyPredefinedDiscount(viewModel.SelectedItem);
																				    UpdateCalculation(false, false, false, false, false);
					                                                              }
					                                                              }
					                                                          });
				}
				else
				{
					UpdateCalculation(false, false, false, false, false);
				}
			}
		}

		/// <summary>
		/// Note layout visibility follows whether Order.Notes has text; any exception while
		/// refreshing the commands is swallowed.
		/// </summary>
		public virtual void UpdateNoteCanExecute()
		{
			try
			{
				if (Order == null || string.IsNullOrEmpty(Order.Notes))
				{
					NoteLayoutVisible = false;
				}
				else
				{
					NoteLayoutVisible = true;
				}

				AddNoteCommand.RaiseCanExecuteChanged();
				ChangeNoteCommand.RaiseCanExecuteChanged();
				RemoveNoteCommand.RaiseCanExecuteChanged();
				ChangeNotePaymentCommand.RaiseCanExecuteChanged();
				RemoveNotePaymentCommand.RaiseCanExecuteChanged();
			}
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// Stamps the order's last sync date, saves it locally, then sends a DTO with the order and
        /// an empty item list under "Update note".
        /// </summary>
        public async void UpdateNote(Order order)
        {
            order.EntityAspect.LastSyncDate = DateTime.Now;
            await OrderTransactionRepository.SaveChangesAsync();
			var orderData = new OrderData();
			orderData.Order = order;
			orderData.Items = new List<OrderDetail>();
			await SaveToDto(orderData, "Update note");
        }

		/// <summary>
		/// Logs a line-level "Check out" activity against the given OrderDetail id.
		/// </summary>
		public void AddLog(string transactionType ,Guid orderDetailID) {
            this.AppViewModel.AddActivityLog(transactionType, "Check out", "OrderDetail", orderDetailID);
        }

		/// <summary>
		/// Logs against the current order, or against Guid.Empty when no order is loaded, so a log
		/// entry is always written.
		/// </summary>
		public void AddLog(string transactionType)
        {
            if (Order != null)
            {
				this.AppViewModel.AddActivityLog(transactionType, "Check out", "Order", Order.OrderId);
            }
			else {
				this.AppViewModel.AddActivityLog(transactionType, "Check out", "Order", Guid.Empty);
			}
		}
	}

}
