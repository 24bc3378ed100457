/*
 * Shows the failed task notifications for one mode and lets the user retry or dismiss them, one at
 * a time or all together. Navigated reads Mode from the navigation data and sets the title, then
 * LoadData fills Items through AppViewModel.LoadSyncNotification and sets the empty state. Retry
 * picks a send path from the item's Type string and replays the stored Data payload through
 * AppViewModel or OrderViewModel. It marks the item finished when that send succeeds. The bulk
 * commands change Status or ModifiedDate on every loaded item, write them with one
 * TaskNotificationRepository.SaveChangesAsync call, and then reload the list.
 */
using cyleTec.Models;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Composition;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Lists failed background tasks: order sends, fulfillment updates, online orders and prints.
    /// The user can retry each task or mark it dismissed.
    /// </summary>
    public class TaskListViewModel : ListViewModelBase<TaskNotificationModel>
    {
        /// <summary>
        /// Navigated sets this to one of two fixed texts, chosen by Mode, before the list loads.
        /// </summary>
        string _titleMessage;
        public string TitleMessage
        {
            get { return _titleMessage; }
            set
            {
                if (_titleMessage != value)
                {
                    _titleMessage = value;
                    OnPropertyChanged("TitleMessage");
                }
            }
        }
        
        /// <summary>
        /// IsEmpty is derived from this flag, so both change notifications are raised together to
        /// keep bindings in step.
        /// </summary>
        bool _isNotEmpty;
        /// <summary>
        /// Only LoadData sets this flag, after each load, so it describes the Items of the latest
        /// load.
        /// </summary>
        public bool IsNotEmpty
        {
            get { return _isNotEmpty; }
            set
            {
                if (_isNotEmpty != value)
                {
                    _isNotEmpty = value;
                    OnPropertyChanged("IsNotEmpty");
                    OnPropertyChanged("IsEmpty");
                }
            }
        }

        public bool IsEmpty
        {
            get { return !IsNotEmpty; }
        }


        /// <summary>
        /// Resolved from the container on every access, so Retry always uses the shared
        /// OrderViewModel for item-server updates.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        /// <summary>
        /// Resolved from the container on every access. Loading, sending, printing and saving all
        /// go through this shared instance.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public DelegateCommand DismissAllCommand { get; set; }
        public DelegateCommand RetryAllCommand { get; set; }
        public DelegateCommand CloseCommand { get; set; }
        public DelegateCommand RetryItemCommand { get; set; }
        public DelegateCommand DismissItemCommand { get; set; }
        /// <summary>
        /// Navigated sets this before LoadData runs, and LoadData passes it to
        /// LoadSyncNotification, so it decides which notifications Items holds.
        /// </summary>
        public int Mode { get; set; }

        public TaskListViewModel()
        {
            DismissAllCommand = new DelegateCommand(ExecuteDismissAll);
            RetryAllCommand = new DelegateCommand(ExecuteRetryAll);
            CloseCommand = new DelegateCommand(ExecuteClose);
            RetryItemCommand = new DelegateCommand(ExecuteRetryItem);
            DismissItemCommand = new DelegateCommand(ExecuteDismissItem);
        }

        public void ExecuteClose(object parameter)
        {
            // Closing is signalled only by raising a change notification named Close. Whatever
            // watches PropertyChanged on this view model must react to that name.
            OnPropertyChanged("Close");
        }

        /// <summary>
        /// Mode 0 shows online-order errors. Any other value shows peripheral errors. Missing or
        /// non-int data falls back to 1, the peripheral list.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The type test also rules out null, so any boxed int passes. For example, Data of 2
            // keeps Mode at 2, which still takes the peripheral branch below.
            if(parameter.Data != null && parameter.Data is int)
            {
                Mode = (int) parameter.Data;
            } else
            {
                Mode = 1;
            }

            if (Mode == 0)
            {
                TitleMessage = "Please review errors related to online orders below.Tap Retry All to automatically retry all failed actions.";
            }
            else
            {
                TitleMessage = "Please review errors related to peripheral communication below.Tap Retry All to automatically retry all failed actions.";
            }
            
            // LoadData is not awaited, so Navigated returns before Items is replaced.
            LoadData();
        }

        /// <summary>
        /// Items is replaced with a fresh load each time, and the badge count is refreshed
        /// afterwards. A null or empty result sets the empty state.
        /// </summary>
        public async Task LoadData()
        {
            // The loaded set depends on Mode, so a retry or dismiss reload shows the same category
            // the page opened with.
            var result = await AppViewModel.LoadSyncNotification(Mode);
            Items = result;
            AppViewModel.UpdateSyncNotification();

            // For example, a load that returns three notifications sets IsNotEmpty to true, and
            // that setter also raises IsEmpty.
            if(Items == null || Items.Count() == 0)
            {
                IsNotEmpty = false;
            } else
            {
                IsNotEmpty = true;
            }
        }

        public async void ExecuteDismissAll(object parameter)
        {
            // This guard returns before any prompt, so an empty list shows only the toast and
            // nothing is saved.
            if(Items == null || Items.Count() == 0)
            {
                if (ToastPresenter != null)
                    ToastPresenter.Show("No items to dismiss");
                return;
            }

            string yes = Resources.GetString("Yes");
            string no = Resources.GetString("No");

            string[] actions = new string[] { yes, no };
            // The callback is async, so Show returns at once. The save and reload run only after
            // the user answers.
            MessagePresenter.Show("Are you sure you want to dismiss this action?\n\nYou should only dismiss when corrective actions have been done manually. Otherwise, data integrity issue might occur.", Resources.GetString("Confirmation"), actions, async resultIndex =>
            {
                if (actions[resultIndex] == yes)
                {
                    if (ActivityPresenter != null)
                        ActivityPresenter.Show();
                    // Only the items currently loaded are dismissed. They are saved in a single
                    // call before the list is reloaded.
                    foreach (var a in Items)
                    {
                        a.Status = "dismissed";
                    }

                    await AppViewModel.TaskNotificationRepository.SaveChangesAsync();

                    if (ActivityPresenter != null)
                        ActivityPresenter.Hide();

                    // Reloading queries the notifications again, so Items and the badge reflect
                    // the Status values just saved.
                    await LoadData();

                    if (ToastPresenter != null)
                        ToastPresenter.Show("All failed actions have been dismissed.");
                }
            });
        }

        /// <summary>
        /// In batch mode, Retry skips its per-item save and reload. Everything is saved once after
        /// the loop. Items that fail stay unfinished but still get a new ModifiedDate. The toast
        /// always reports success.
        /// </summary>
        public async void ExecuteRetryAll(object parameter)
        {
            if(Items == null || Items.Count() == 0)
            {
                if (ToastPresenter != null)
                    ToastPresenter.Show("No items to retry");
                return;
            }
            if (ActivityPresenter != null)
                ActivityPresenter.Show();
            // The items are retried one after another, and each send finishes before the next
            // starts. For example, three items mean three Retry calls, then one SaveChangesAsync
            // and one LoadData.
            foreach (var a in Items)
            {
                await Retry(a, true);
            }

            await AppViewModel.TaskNotificationRepository.SaveChangesAsync();
            if (ActivityPresenter != null)
                ActivityPresenter.Hide();
            await LoadData();

            if (ToastPresenter != null)
                ToastPresenter.Show("All actions retried successfully.");
        }

        public void ExecuteDismissItem(object parameter)
        {
            // Yes is compared by its localized text, so the same resource string must be used both
            // here and in the check inside the callback.
            string YesButtonText = (string)Resources.GetString("Yes");
            string[] actions = new string[] { YesButtonText, Resources.GetString("No") };
            MessagePresenter.Show("Are you sure you want to dismiss this action?\n\nYou should only dismiss when corrective actions have been done manually. Otherwise, data integrity issue might occur.", Resources.GetString("Confirmation"), actions, async resultIndex =>
            {
                // The parameter is expected to be the TaskNotificationModel bound to the row's
                // command. Its Status is changed in place and written by the save below.
                if (actions[resultIndex] == YesButtonText)
                {
                    if (ActivityPresenter != null)
                        ActivityPresenter.Show();
                    (parameter as TaskNotificationModel).Status = "dismissed";

                    await AppViewModel.TaskNotificationRepository.SaveChangesAsync();

                    if (ActivityPresenter != null)
                        ActivityPresenter.Hide();

                    await LoadData();
                } 
            });
        }

        public async void ExecuteRetryItem(object parameter)
        {
            if (ActivityPresenter != null)
                ActivityPresenter.Show();
            // Retry runs in non-batch mode here, so it saves and reloads by itself. This method
            // then reloads again once the activity indicator is hidden.
            await Retry(parameter as TaskNotificationModel);
            if (ActivityPresenter != null)
                ActivityPresenter.Hide();
            await LoadData();
        }

        /// <summary>
        /// Status becomes finished only when the send succeeds. Otherwise the item stays pending
        /// for another retry. Unknown types are left untouched, and any exception is swallowed so
        /// that a batch keeps going.
        /// </summary>
        public async Task Retry(TaskNotificationModel item, bool isBatch = false)
        {
            try
            {
                if (item != null)
                {
                    // Type is compared with ordinal, case-sensitive equality. An item whose Type
                    // matches none of the branches is not changed and not saved.
                    if (item.Type == "SendOrder")
                    {
                        // For this type, Data holds a serialized SendOrderModel. A null result
                        // skips the item without touching ModifiedDate or Status.
                        var model = SimpleJson.DeserializeObject<SendOrderModel>(item.Data);
                        if (model != null)
                        {
                            var result = false;
                            // Target priority: a connected point-of-sale device first. Otherwise
                            // the order goes to the order device, then the kitchen display, whose
                            // Address matches the item's Destination. If nothing matches, the
                            // result stays false.
                            if (AppViewModel.PointOfSaleDevice != null)
                            {
                                result = await AppViewModel.SendOrderToPos(model);
                            }
                            else
                            {
                                // FirstOrDefault takes the first device whose Address equals
                                // Destination. If two devices share an address, only the first one
                                // is tried.
                                var poodevice = AppViewModel.PointOfOrderDevices.FirstOrDefault(o => o.Address == item.Destination);
                                if (poodevice != null)
                                {
                                    result = await AppViewModel.SendOrderToPoo(poodevice, model);
                                }
                                else
                                {
                                    var kddevice = AppViewModel.KitchenDisplayDevices.FirstOrDefault(o => o.Address == item.Destination);
                                    if (kddevice != null)
                                    {
                                        result = await AppViewModel.SendOrderToKd(kddevice, model);
                                    }
                                }
                            }

                            if (result)
                            {
                                item.Status = "finished";
                            }

                            item.ModifiedDate = DateTime.Now;
                            if (!isBatch)
                            {
                                await AppViewModel.TaskNotificationRepository.SaveChangesAsync();
                                LoadData();
                            }
                        }
                    }
                    else if (item.Type == "UpdateOrderFulfillment")
                    {
                        // The as cast yields null when the response is of another type, and the
                        // check below treats that the same as a failed send.
                        var result = await AppViewModel.SendToPointOfSaleAsync(item.Data, "SEND_ORDER_DETAIL_FULFILLMENT", true) as SendOrderResponse;
                        // Success needs a response with a null or empty ErrorMessage. For example,
                        // an ErrorMessage of "" marks the item finished, but any text leaves it
                        // pending.
                        if (result != null && string.IsNullOrEmpty(result.ErrorMessage))
                        {
                            item.Status = "finished";
                        }

                        item.ModifiedDate = DateTime.Now;
                        if (!isBatch)
                        {
                            await AppViewModel.TaskNotificationRepository.SaveChangesAsync();
                            LoadData();
                        }
                    }
                    else if (item.Type == "OnlineOrder")
                    {
                        var order = SimpleJson.DeserializeObject<cyleTec.DomainModels.Models.OrderDTO>(item.Data);

                        // This uses the same success test as the fulfillment branch: a non-null
                        // result whose ErrorMessage is null or empty.
                        var result = await AppViewModel.UpdateOnlineOrderFromPosCore(order, true);
                        if (result != null && string.IsNullOrEmpty(result.ErrorMessage))
                        {
                            item.Status = "finished";
                        }

                        item.ModifiedDate = DateTime.Now;
                        if (!isBatch)
                        {
                            await AppViewModel.TaskNotificationRepository.SaveChangesAsync();
                            LoadData();
                        }
                    }
                    else if (item.Type == "OnlineOrderAddItemServer")
                    {
                        // Here ModifiedDate and the save happen only on success. A failed attempt
                        // leaves the item unchanged, unlike the other types.
                        try
                        {
                            var order = SimpleJson.DeserializeObject<cyleTec.DomainModels.Models.OrderDTO>(item.Data);
                            // The DTO is converted to an order tied to the current outlet and
                            // register ids from the app settings, before it is sent to the item
                            // server.
                            var dtoService = new cyleTec.DomainModels.Services.DTOService();

                            var outletId = AppViewModel.CommerceAppSettings.OutletId;
                            var registerId = AppViewModel.CommerceAppSettings.RegisterId;
                            // Guid.Parse throws if OutletId or RegisterId is not a valid GUID. The
                            // inner catch then treats that as a failed retry.
                            var order2 = dtoService.ConvertDTOToOrder(order, Guid.Parse(outletId), Guid.Parse(registerId));

                            // Only the first entry of OrderDetails is passed to UpdateItemServer.
                            // Any other details in the stored order are not sent by this retry.
                            var result = await OrderViewModel.UpdateItemServer(order2.OrderDetails.FirstOrDefault(), true);
                            if (result)
                            {
                                item.Status = "finished";

                                item.ModifiedDate = DateTime.Now;
                                if (!isBatch)
                                {
                                    await AppViewModel.TaskNotificationRepository.SaveChangesAsync();
                                    LoadData();
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (item.Type == "Print")
                    {
                        // The whole notification is passed to PrintQueueCore, which reads what it
                        // needs from the item itself. A true result marks it finished.
                        var result = await AppViewModel.PrintQueueCore(item);
                        if (result)
                        {
                            item.Status = "finished";
                        }

                        item.ModifiedDate = DateTime.Now;
                        if (!isBatch)
                        {
                            await AppViewModel.TaskNotificationRepository.SaveChangesAsync();
                            LoadData();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
