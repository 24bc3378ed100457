/*
 * Drives the detail screen for one online order. OnOrderLoaded turns the order's online state
 * ("new", "process", "ready", "intransit" and others) into the visibility flags and captions the
 * view binds to. The action commands call Update to send a new status to the server, and Update
 * then recomputes those flags. Orders in transit can have their delivery status checked, and ready
 * delivery orders can have their driver changed; a driver reload re-enters OnOrderLoaded under a
 * guard flag. Selecting a line starts an item swap: ExecuteSelect builds the replacement,
 * remainder and refund lines, ChangeItem saves the new lines through SaveOrder and
 * processChangeItem, and then ProcessRefund sends the refund and PrintAndSendToKitchenRefund
 * notifies the kitchen. Most steps share the inherited Order and report progress through
 * presenters that are usually null-checked before use.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using System.Collections.Generic;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ModelServices;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ModelServices;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.Providers;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.RESTServices;


namespace cyleTec.ViewModels
{
    public class OnlineOrderDetailViewModel : NewOnlineOrderDialogViewModel
    {
        #region fields

        /// <summary>
        /// Backing fields for the bindable properties below. Each setter writes its field and
        /// raises a change notification only when the new value differs from the stored one, so
        /// repeated assignments during OnOrderLoaded do not cause extra view updates.
        /// </summary>
        private bool _ongoingVisible;
        private bool _scheduledVisible;
        private bool _noteLayoutVisible;
        private bool _backButtonVisible;
        private string _orderNotes;
        private string _ScheduleFooterOrder;

        /// <summary>
        /// Driver fields are filled only from the online state's DeliveryData. When no delivery
        /// data is present, they keep whatever an earlier load put in them and only DeliveryVisible
        /// is turned off.
        /// </summary>
        private string _driverImage;
        private string _driverName;
        private string _driverType;
        private string _imageUrl;
        private bool _customerVisible;
        private bool _rejectVisible;
        private bool _acceptVisible;
        private bool _readyVisible;
        private bool _completeVisible;
        private bool _deliveryVisible;
        private bool _checkStatusVisible;
        private bool _changeDriverVisible;
        private string _completeText;
        private string _createdAt;
        private bool _paymentStatusVisible;
        private bool _fulfillmentStatusVisible;
        private string _itemCountAndDeliveryService;
        /// <summary>
        /// The timeline shown beside the order. It is handed the current Order both when it is set
        /// and at the end of every OnOrderLoaded.
        /// </summary>
        private OnlineOrderListTimelineViewModel _onlineOrderListTimelineViewModel;
        /// <summary>
        /// True only while ReloadDeliveryData is running OnOrderLoaded again. The nested load
        /// therefore does not start a second delivery-data request, and the finally block resets
        /// the flag even if OnOrderLoaded throws.
        /// </summary>
        private bool _isReloadingDeliveryData;

        #endregion

        #region properties

        /// <summary>
        /// OnOrderLoaded sets OngoingVisible and ScheduledVisible as a pair in every branch, so
        /// after a load with an order, exactly one of them is true.
        /// </summary>
        public bool OngoingVisible
        {
            get { return _ongoingVisible; }
            set
            {
                if (_ongoingVisible != value)
                {
                    _ongoingVisible = value;
                    OnPropertyChanged("OngoingVisible");
                }
            }
        }

        public bool ScheduledVisible
        {
            get { return _scheduledVisible; }
            set
            {
                if (_scheduledVisible != value)
                {
                    _scheduledVisible = value;
                    OnPropertyChanged("ScheduledVisible");
                }
            }
        }

        /// <summary>
        /// When the order has no notes, only this flag is turned off and OrderNotes keeps its
        /// previous text, so the view should rely on the flag rather than on OrderNotes being
        /// empty.
        /// </summary>
        public bool NoteLayoutVisible
        {
            get { return _noteLayoutVisible; }
            set
            {
                if (_noteLayoutVisible != value)
                {
                    _noteLayoutVisible = value;
                    OnPropertyChanged("NoteLayoutVisible");
                }
            }
        }

        public bool BackButtonVisible
        {
            get { return _backButtonVisible; }
            set
            {
                if (_backButtonVisible != value)
                {
                    _backButtonVisible = value;
                    OnPropertyChanged("BackButtonVisible");
                }
            }
        }
        public string OrderNotes
        {
            get { return _orderNotes; }
            set
            {
                if (_orderNotes != value)
                {
                    _orderNotes = value;
                    OnPropertyChanged("OrderNotes");
                }
            }
        }

        /// <summary>
        /// Set only when the order has a processed date. For an order without one, the property is
        /// left as it was.
        /// </summary>
        public string ScheduleFooterOrder
        {
            get { return _ScheduleFooterOrder; }
            set
            {
                if (_ScheduleFooterOrder != value)
                {
                    _ScheduleFooterOrder = value;
                    OnPropertyChanged("ScheduleFooterOrder");
                }
            }
        }

        /// <summary>
        /// On a phone this holds the item count, then " - ", then the shipping provider and
        /// service. On larger screens it holds the item count alone.
        /// </summary>
        public string ItemCountAndDeliveryService
        {
            get { return _itemCountAndDeliveryService; }
            set
            {
                if (_itemCountAndDeliveryService != value)
                {
                    _itemCountAndDeliveryService = value;
                    OnPropertyChanged("ItemCountAndDeliveryService");
                }
            }
        }
        /// <summary>
        /// Starts false from the constructor. OnOrderLoaded turns it on only when PaymentStatus is
        /// non-empty.
        /// </summary>
        public bool PaymentStatusVisible
        {
            get { return _paymentStatusVisible; }
            set
            {
                if (_paymentStatusVisible != value)
                {
                    _paymentStatusVisible = value;
                    OnPropertyChanged("PaymentStatusVisible");
                }
            }
        }
        /// <summary>
        /// Starts false from the constructor. OnOrderLoaded turns it on only when
        /// FulfillmentStatusText is non-empty.
        /// </summary>
        public bool FulfillmentStatusVisible
        {
            get { return _fulfillmentStatusVisible; }
            set
            {
                if (_fulfillmentStatusVisible != value)
                {
                    _fulfillmentStatusVisible = value;
                    OnPropertyChanged("FulfillmentStatusVisible");
                }
            }
        }

        /// <summary>
        /// The constructor sets the caption to "Complete". OnOrderLoaded switches it to "Pickup
        /// Order" for a non-draft delivery order in "ready" and back to "Complete" for a non-draft
        /// delivery order in "intransit". In every other case it is left unchanged.
        /// </summary>
        public string CompleteText
        {
            get { return _completeText; }
            set
            {
                if (_completeText != value)
                {
                    _completeText = value;
                    OnPropertyChanged("CompleteText");
                }
            }
        }

        /// <summary>
        /// This may hold two lines: the driver's name, then a newline and the phone number when
        /// DeliveryData has a non-empty phone.
        /// </summary>
        public string DriverName
        {
            get { return _driverName; }
            set
            {
                if (_driverName != value)
                {
                    _driverName = value;
                    OnPropertyChanged("DriverName");
                }
            }
        }

        public string DriverType
        {
            get { return _driverType; }
            set
            {
                if (_driverType != value)
                {
                    _driverType = value;
                    OnPropertyChanged("DriverType");
                }
            }
        }

        public string DriverImage
        {
            get { return _driverImage; }
            set
            {
                if (_driverImage != value)
                {
                    _driverImage = value;
                    OnPropertyChanged("DriverImage");
                }
            }
        }

        /// <summary>
        /// Holds the customer's resolved image when the order has a customer record. Otherwise it
        /// holds the file name "circle_placeholder.png".
        /// </summary>
        public string ImageUrl
        {
            get { return _imageUrl; }
            set
            {
                if (_imageUrl != value)
                {
                    _imageUrl = value;
                    OnPropertyChanged("ImageUrl");
                }
            }
        }

        /// <summary>
        /// True only in "ready" for a non-draft delivery order whose ChannelId is empty.
        /// </summary>
        public bool ChangeDriverVisible
        {
            get { return _changeDriverVisible; }
            set
            {
                if (_changeDriverVisible != value)
                {
                    _changeDriverVisible = value;
                    OnPropertyChanged("ChangeDriverVisible");
                }
            }
        }

        /// <summary>
        /// True only in "intransit" for an order whose Status is not "draft".
        /// </summary>
        public bool CheckStatusVisible
        {
            get { return _checkStatusVisible; }
            set
            {
                if (_checkStatusVisible != value)
                {
                    _checkStatusVisible = value;
                    OnPropertyChanged("CheckStatusVisible");
                }
            }
        }

        /// <summary>
        /// True when the order has a customer record or a non-empty customer name in its meta
        /// fields.
        /// </summary>
        public bool CustomerVisible
        {
            get { return _customerVisible; }
            set
            {
                if (_customerVisible != value)
                {
                    _customerVisible = value;
                    OnPropertyChanged("CustomerVisible");
                }
            }
        }

        /// <summary>
        /// Reject and Accept can only show in the "new" state, and only when the general settings
        /// allow accepting new online orders.
        /// </summary>
        public bool RejectVisible
        {
            get { return _rejectVisible; }
            set
            {
                if (_rejectVisible != value)
                {
                    _rejectVisible = value;
                    OnPropertyChanged("RejectVisible");
                }
            }
        }

        public bool AcceptVisible
        {
            get { return _acceptVisible; }
            set
            {
                if (_acceptVisible != value)
                {
                    _acceptVisible = value;
                    OnPropertyChanged("AcceptVisible");
                }
            }
        }

        /// <summary>
        /// True only in the "process" state for an order whose Status is not "draft".
        /// </summary>
        public bool ReadyVisible
        {
            get { return _readyVisible; }
            set
            {
                if (_readyVisible != value)
                {
                    _readyVisible = value;
                    OnPropertyChanged("ReadyVisible");
                }
            }
        }

        /// <summary>
        /// Can be true in "ready" or "intransit" for a non-draft order, and only when the general
        /// settings have CanCompleteOnlineOrder set.
        /// </summary>
        public bool CompleteVisible
        {
            get { return _completeVisible; }
            set
            {
                if (_completeVisible != value)
                {
                    _completeVisible = value;
                    OnPropertyChanged("CompleteVisible");
                }
            }
        }

        /// <summary>
        /// Follows whether the online state carries DeliveryData, whatever the current state is.
        /// </summary>
        public bool DeliveryVisible
        {
            get { return _deliveryVisible; }
            set
            {
                if (_deliveryVisible != value)
                {
                    _deliveryVisible = value;
                    OnPropertyChanged("DeliveryVisible");
                }
            }
        }

        /// <summary>
        /// Holds "Today at " plus the short time for orders created on today's date. Otherwise it
        /// holds the general date-and-time format.
        /// </summary>
        public string CreatedAt
        {
            get { return _createdAt; }
            set
            {
                if (_createdAt != value)
                {
                    _createdAt = value;
                    OnPropertyChanged("CreatedAt");
                }
            }
        }
        /// <summary>
        /// Setting the timeline also hands it the current order, so it never shows an older one.
        /// </summary>
        public OnlineOrderListTimelineViewModel OnlineOrderListTimelineViewModel
        {
            get { return _onlineOrderListTimelineViewModel; }
            set
            {
                if (_onlineOrderListTimelineViewModel != value)
                {
                    _onlineOrderListTimelineViewModel = value;
                    // The order is handed over only when one is loaded. If Order is null, the new
                    // timeline keeps whatever order it already had.
                    if (Order != null)
                    {
                        OnlineOrderListTimelineViewModel.Order = Order;
                    }
                    OnPropertyChanged("OnlineOrderListTimelineViewModel");
                }
            }
        }
        #endregion

        #region commands

        /// <summary>
        /// Bound by the view. Each command is created once in the constructor and wraps one of the
        /// Execute methods in this class.
        /// </summary>
        public DelegateCommand RejectCommand { get; set; }

        public DelegateCommand ReadyCommand { get; set; }

        public DelegateCommand CompleteCommand { get; set; }

        public DelegateCommand CheckStatusCommand { get; set; }

        public DelegateCommand BackCommand { get; set; }

        public DelegateCommand ChangeDriverCommand { get; set; }

        #endregion


        /// <summary>
        /// Resolved from the container on every read. Print and PrintAndSendToKitchenRefund build
        /// their own OrderViewModel instances instead of using this one.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// Wires the commands and sets the defaults that apply before any order is loaded: the
        /// Complete caption, a hidden back button, and hidden payment and fulfillment statuses.
        /// </summary>
        public OnlineOrderDetailViewModel()
            : base()
        {
            RejectCommand = new DelegateCommand(ExecuteReject);
            ReadyCommand = new DelegateCommand(ExecuteReady);
            CompleteCommand = new DelegateCommand(ExecuteComplete);
            CheckStatusCommand = new DelegateCommand(ExecuteCheckStatus);
            BackCommand = new DelegateCommand(ExecuteBack);
            ChangeDriverCommand = new DelegateCommand(ExecuteChangeDriver);

            CompleteText = "Complete";
            BackButtonVisible = false;
            FulfillmentStatusVisible = false;
            PaymentStatusVisible = false;
        }

        /// <summary>
        /// Only navigation that carries an Order shows the back button, which marks a pushed detail
        /// page rather than a side pane.
        /// </summary>
        public override  void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Navigation data that is null or not an Order leaves both Order and the back button
            // unchanged.
            var order = parameter.Data as Order;
            if (order != null)
            {
                Order = order;
                BackButtonVisible = true;
            }
        }

        /// <summary>
        /// Asks for confirmation, then requests a new driver. A null response and a response with
        /// an error message are both reported as failures. Delivery data reloads only on success.
        /// </summary>
        public async void ExecuteChangeDriver(object parameter)
        {
            string yes = "Yes";
            string no = "No";
            string title = Resources.GetString("Confirmation");
            string positiveActionMessage = "Are you sure want to change driver?";

            // Yes is the first button, so an index of 0 from ShowAsync means the user confirmed.
            // Any other index ends the command with no further action.
            string[] buttons = { yes, no };
            int index = await MessagePresenter.ShowAsync(positiveActionMessage, title, buttons);
            if (index == 0)
            {
                // Order.OrderId is read without a null check, so an order must already be loaded
                // before this command runs.
                var response = await AppViewModel.ChangeDriver(Order.OrderId);
                if (response == null)
                {
                    if (this.MessagePresenter != null)
                    {
                        this.MessagePresenter.Show("Failed to change driver");
                    }
                }
                else if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    if (this.MessagePresenter != null)
                    {
                        this.MessagePresenter.Show("Failed to change driver due to the following reason: " + response.ErrorMessage);
                    }
                }
                else
                {
                    if (this.MessagePresenter != null)
                    {
                        this.MessagePresenter.Show("Change driver success");
                    }
                    // The driver reload starts only after the success message has been shown. It
                    // updates the flags only if the server returns an online state.
                    ReloadDeliveryData();
                }
            }
        }

        public void ExecuteBack(object parameter)
        {
            // No property named Back exists in this class. Raising the notification is the only
            // effect of this method, so any navigation depends on whoever listens for "Back".
            OnPropertyChanged("Back");
        }

        /// <summary>
        /// A reason has to be chosen. "Other" sends the free-text reason instead.
        /// </summary>
        public async void ExecuteReject(object parameter)
        {
            // The reject dialog shows its OK and Cancel buttons, and its result is handled in the
            // callback passed to Show. Only OK leads to a reject; any other button closes the
            // dialog with no change.
            this.DialogPresenter.Show<RejectOnlineOrderDialogViewModel>(new NavigationParameter(), new DialogOptions("Input Reason") { HideButtons = false }, async (dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    // SelectedItem holds the text of the chosen reason, and that text itself is
                    // sent to the server unless it is "Other".
                    var viewModel = dialogResult.ViewModel as RejectOnlineOrderDialogViewModel;
                    if (viewModel.SelectedItem != null)
                    {
                        string reason = viewModel.SelectedItem;
                        if (viewModel.SelectedItem == "Other")
                        {
                            reason = viewModel.OtherReason;
                        }
                        // The reject is sent with the chosen reason. After it succeeds, Update
                        // takes the order off this screen.
                        await Update("reject", reason);
                    }
                    else
                    {
                        if (this.MessagePresenter != null)
                        {
                            this.MessagePresenter.Show("Please select a reason");
                        }
                    }
                }
            });
        }

        public async void ExecuteCheckStatus(object parameter)
        {
            // The activity indicator covers only the server call. Any resulting message is shown
            // after the indicator is hidden.
            if (this.ActivityPresenter != null)
            {
                this.ActivityPresenter.Show();
            }
            // Order must be loaded here, because OrderId is read without a null check.
            var checkStatus = await AppViewModel.CheckInTransitStatus(Order.OrderId);
            if (this.ActivityPresenter != null)
            {
                this.ActivityPresenter.Hide();
            }
            // A null result or an empty Status counts as a failure and shows the generic failure
            // message.
            if (checkStatus != null && !string.IsNullOrEmpty(checkStatus.Status))
            {

                if (this.MessagePresenter != null)
                {
                    // Statuses other than open, pending and success show no message.
                    if (checkStatus.Status == "open")
                    {
                        this.MessagePresenter.Show("Waiting for pickup");
                    }
                    else if (checkStatus.Status == "pending")
                    {
                        this.MessagePresenter.Show("Package is on the way");
                    }
                    else if (checkStatus.Status == "success")
                    {
                        this.MessagePresenter.Show("Package is delivered to customer, you can complete this order");
                    }
                }

            }
            else
            {
                if (this.MessagePresenter != null)
                {
                    this.MessagePresenter.Show("Failed to check status");
                }
            }
        }

        /// <summary>
        /// Update is not awaited here, so the command returns before the server answers. Success
        /// handling and error messages happen inside Update.
        /// </summary>
        public void ExecuteReady(object parameter)
        {
            Update("ready");
        }

        /// <summary>
        /// Prints the receipt through a throwaway OrderViewModel filled from this order's totals,
        /// so the shared OrderViewModel is not touched.
        /// </summary>
        public void Print()
        {
            OrderViewModel tempOrderViewModel = new OrderViewModel();
            tempOrderViewModel.ActivePage = ActivePage.OrderDetail;
            tempOrderViewModel.Order = Order;
            // An empty property list is created when none exists, so that the receipt steps below
            // have a list to add rounding and charge properties to.
            if (tempOrderViewModel.Order.Properties == null)
            {
                tempOrderViewModel.Order.Properties = new List<OrderProperty>();
            }
            // ToList takes a snapshot list of the current order lines for the temporary view
            // model.
            tempOrderViewModel.Items = OrderDetails.ToList();
            foreach (var item in tempOrderViewModel.Items)
            {
                // OriginalQuantity is set from Quantity, so the receipt treats every line as
                // unchanged.
                item.OriginalQuantity = item.Quantity;
            }
            // Totals are copied straight from the stored order instead of being recalculated. Each
            // nullable amount is copied only when it has a value; otherwise the view model keeps
            // its own default.
            tempOrderViewModel.DiscountValue = tempOrderViewModel.Order.TotalDiscountAmount;
            if (tempOrderViewModel.Order.TotalAdditionalOrderAmount.HasValue)
            {
                tempOrderViewModel.OrderAdditionalChargePrice = tempOrderViewModel.Order.TotalAdditionalOrderAmount.Value;
            }
            if (tempOrderViewModel.Order.TotalAdditionalSubTotalAmount.HasValue)
            {
                tempOrderViewModel.SubtotalAdditionalChargePrice = tempOrderViewModel.Order.TotalAdditionalSubTotalAmount.Value;
            }
            if (tempOrderViewModel.Order.TotalAdditionalFinalAmount.HasValue)
            {
                tempOrderViewModel.FinalAdditionalChargePrice = tempOrderViewModel.Order.TotalAdditionalFinalAmount.Value;
            }
            if (tempOrderViewModel.Order.RoundingAmount.HasValue)
            {
                tempOrderViewModel.RoundingValue = tempOrderViewModel.Order.RoundingAmount.Value;
            }
            tempOrderViewModel.SubtotalPrice = tempOrderViewModel.Order.SubTotal;
            tempOrderViewModel.TaxValue = tempOrderViewModel.Order.TotalTaxAmount;
            tempOrderViewModel.TotalPrice = tempOrderViewModel.Order.TotalAmount;

            // This call runs outside the try block below, so an exception here stops the print.
            tempOrderViewModel.SaveDiscountTaxPromotionToOrderProperties(true);
            try
            {
                // Rounding and additional-charge properties are added only for printing. Any
                // failure is swallowed, so the receipt still prints.
                if (tempOrderViewModel.RoundingValue != 0)
                {
                    tempOrderViewModel.SaveOrderPropertiesFromRounding();
                }

                // Additional charges are found among the order's OrderProperties by the Type
                // "additional_charge".
                var dbServiceCharges = tempOrderViewModel.Order.OrderProperties.Where(o => o.Type == "additional_charge").ToList();
                if (dbServiceCharges != null && dbServiceCharges.Any())
                {
                    if (this.CommerceAppSettings.AdditionalCharges != null && this.CommerceAppSettings.AdditionalCharges.Any())
                    {
                        foreach (var serviceCharge in dbServiceCharges)
                        {
                            // Charges with a known id use the current settings definition. Charges
                            // with a missing or empty id, or any charge when no charges are
                            // configured, are rebuilt from the stored row.
                            if (serviceCharge.AdditionalChargeId.HasValue && !serviceCharge.AdditionalChargeId.Value.Equals(Guid.Empty))
                            {
                                // A stored charge whose id does not appear in the current settings
                                // produces no receipt property.
                                var allServiceCharge = this.CommerceAppSettings.AdditionalCharges.FirstOrDefault(o => o.AdditionalChargesId == serviceCharge.AdditionalChargeId);
                                if (allServiceCharge != null)
                                {
                                    tempOrderViewModel.SaveOrderPropertiesFromAdditionalCharge(allServiceCharge, 0, serviceCharge.Amount);
                                }
                            }
                            else
                            {
                                tempOrderViewModel.SaveOrderPropertiesFromAdditionalChargeWithEmptyId(serviceCharge, 0, serviceCharge.Amount);
                            }
                        }
                    }
                    else
                    {
                        foreach (var serviceCharge in dbServiceCharges)
                        {
                            tempOrderViewModel.SaveOrderPropertiesFromAdditionalChargeWithEmptyId(serviceCharge, 0, serviceCharge.Amount);
                        }
                    }
                }


            }
            catch
            {
            }
            // The receipt properties are taken from this order in Position order.
            tempOrderViewModel.Order.Properties = Order.Properties.OrderBy(o => o.Position).ToList();
            // The receipt model is generated after Properties has been replaced, so it sees the
            // Position-sorted list.
            tempOrderViewModel.Order.OrderReceiptModel = tempOrderViewModel.GenerateOrderReceiptModel(null);
            
            // Print data is built even when the print itself is then skipped because another job
            // is running.
            var printData = AppViewModel.GeneratePrintData(tempOrderViewModel);

            // If a print job is already running, the receipt is skipped.
            if (!AppViewModel.IsPrinting)
            {
                AppViewModel.ExecutePrint(printData, true);
            }
        }

        /// <summary>
        /// A delivery order in "ready" goes to "intransit" and prints with no confirmation. Any
        /// other order asks first, then completes; pick-up orders print afterwards.
        /// </summary>
        public async void ExecuteComplete(object parameter)
        {
            // This command needs Order.MetaFieldsModel.OnlineOrderState to be set, because it is
            // read with no null check.
            if (Order.MetaFieldsModel.OnlineOrderState.CurrentState == "ready" && Order.MetaFieldsModel.OnlineOrderState.Type == "delivery")
            {
                await Update("intransit");
                // Print runs after the awaited update, whatever Update reported, because Update
                // shows errors as messages and does not throw them.
                Print();
            }
            else
            {
                string yes = "Yes";
                string no = "No";
                string title = Resources.GetString("Confirmation");
                string positiveActionMessage = Resources.GetString("CompleteOrderConfirmation");

                // Yes is the first button, so an index of 0 means the user confirmed completion.
                string[] buttons = { yes, no };
                int index = await MessagePresenter.ShowAsync(positiveActionMessage, title, buttons);
                if (index == 0)
                {
                    await Update("completed");
                    // The order type is read after Update has reloaded the flags. Pick-up orders
                    // print a receipt here; delivery orders and all other types do not.
                    if(Order.MetaFieldsModel.OnlineOrderState.Type == "pick_up")
                    {
                        Print();
                    }
                    // BackButtonVisible is true only after Navigated received an Order, so only a
                    // pushed detail page asks to go back here.
                    if (BackButtonVisible)
                    {
                        OnPropertyChanged("Back");
                    }
                }
            }

        }

        /// <summary>
        /// Sends the new status to the server. An empty result or "Changed" counts as success.
        /// "Changed" means another user changed the state first, so the local view is still
        /// reloaded and the user is told. Any other text is shown as an error.
        /// </summary>
        public async Task Update(string status, string rejectReason = null)
        {
            if (this.ActivityPresenter != null)
            {
                this.ActivityPresenter.Show();
            }
            // UpdateOnlineOrderStatus returns an error text instead of throwing. Among the calls
            // in this class, rejectReason is filled only for "reject".
            var errorMessage = await AppViewModel.UpdateOnlineOrderStatus(Order, status, rejectReason);
            if (this.ActivityPresenter != null)
            {
                this.ActivityPresenter.Hide();
            }
            if (string.IsNullOrEmpty(errorMessage) || errorMessage == "Changed")
            {
                // After "ready" succeeds, every line is marked fulfilled locally and saved.
                if (status == "ready")
                {
                    foreach (var orderDetail in this.OrderDetails)
                    {
                        orderDetail.FulfillmentStatus = "fulfilled";
                    }
                    // The fulfilled line statuses are saved through OrderRepository before
                    // OnOrderLoaded recomputes the flags.
                    await OrderRepository.SaveChangesAsync();
                }
                // The flags are recomputed from Order. AppViewModel is then told through the
                // "ReloadOnlineOrder" notification to refresh the online order list.
                this.OnOrderLoaded();
                AppViewModel.RaisePropertyChange("ReloadOnlineOrder");
                // "completed" and "reject" remove the order from this screen. A phone goes back; a
                // larger screen clears the detail pane.
                if (status == "completed" || status == "reject")
                {
                    if (this.IsPhone())
                    {
                        ExecuteBack(null);
                    }
                    else
                    {
                        this.OnDetailCleared();
                    }
                }

                if (errorMessage == "Changed")
                {
                    if (this.MessagePresenter != null)
                    {
                        this.MessagePresenter.Show("The order state has been recently changed by another user.");
                    }
                }
            }
            else
            {
                if (this.MessagePresenter != null)
                {
                    this.MessagePresenter.Show(errorMessage);
                }
            }
        }

        public async void OnDetailCleared()
        {
            // Clear runs once GetOnlineOrder has returned, whichever branch the check takes.
            var orders = await AppViewModel.GetOnlineOrder();
            if (!this.IsPhone() && orders != null && orders.Any())
            {
                Clear();
            }
            else
            {
                Clear();
            }
        }

        public override void Clear()
        {
            // After the base clear, every action and delivery flag is hidden. The timeline must
            // exist at this point, because its Clear is called without a null check.
            base.Clear();
            CustomerVisible = false;
            RejectVisible = false;
            AcceptVisible = false;
            ReadyVisible = false;
            CompleteVisible = false;
            CheckStatusVisible = false;
            DeliveryVisible = false;
            ChangeDriverVisible = false;
            OnlineOrderListTimelineViewModel.Clear();
        }

        /// <summary>
        /// Recomputes every display flag from the order's online state. It returns early when no
        /// order is set, because most of the steps below dereference Order.
        /// </summary>
        public override void OnOrderLoaded()
        {
            if (Order == null)
            {
                return;
            }
            // base.OnOrderLoaded runs only when an order is set, and it runs before any flag below
            // is computed.
            base.OnOrderLoaded();
            // The default is 120 minutes. A positive ScheduleOrderTime setting overrides it.
            int scheduleTime = 120;
            if(this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.ScheduleOrderTime > 0)
            {
                scheduleTime = this.CommerceAppSettings.GeneralSettings.ScheduleOrderTime;         
            }

            // An order counts as scheduled when its processed date is more than scheduleTime
            // minutes ahead. For example, with the 120-minute default, an order 3 hours out shows
            // as scheduled. Rejected or completed orders still show as ongoing.
            if(Order !=null && Order.ProcessedDate.HasValue && (Order.ProcessedDate.Value - DateTime.Now).TotalMinutes > scheduleTime)
            {
                // If OnlineOrderState is null, the order falls to the scheduled branch, because
                // neither time can be checked.
                if(Order.MetaFieldsModel.OnlineOrderState != null && (Order.MetaFieldsModel.OnlineOrderState.RejectTime.HasValue || Order.MetaFieldsModel.OnlineOrderState.CompletedTime.HasValue))
                {
                    OngoingVisible = true;
                    ScheduledVisible = false;
                }
                else
                {
                    OngoingVisible = false;
                    ScheduledVisible = true;
                }
            }
            else
            {
                OngoingVisible = true;
                ScheduledVisible = false;
            }

            if (this.IsPhone())
            {
                // On a phone, the shipping provider and service are joined to the item count with
                // " - ". For example, "3 items" and "Courier - Same day" would give "3 items -
                // Courier - Same day".
                ItemCountAndDeliveryService = Order.ItemCount + " - " + Order.ShippingProviderAndService;
            }
            else
            {
                ItemCountAndDeliveryService = Order.ItemCount;
            }
            

            if(Order.ProcessedDate.HasValue)
            {
                // ProcessedDateText is compared in lower case, so "Today" and "TODAY" both produce
                // the "today" footer. Any other text gets the processed date in the general
                // date-and-time format.
                if(Order.ProcessedDateText.ToLower() == "today")
                {
                    ScheduleFooterOrder = "Your order is scheduled for delivery today";
                }
                else
                {
                    ScheduleFooterOrder = "Your order is scheduled for delivery on " + Order.ProcessedDate.Value.ToString("g");
                }
                
            }

            // Either a customer record or a non-empty customer name in the meta fields is enough
            // to show the customer section.
            if (Order != null && (Order.Customer != null || !string.IsNullOrEmpty(Order.MetaFieldsModel.CustomerName)))
            {
                CustomerVisible = true;
            }
            else
            {
                CustomerVisible = false;
            }

            // Only a customer record supplies an image. An order that has only a customer name
            // gets the placeholder image.
            if (Order != null && Order.Customer != null)
            {
                ImageUrl = Order.Customer.ResolvedImageUrl;
            }
            else
            {
                ImageUrl = "circle_placeholder.png";
            }

            if (Order != null && !string.IsNullOrEmpty(Order.Notes))
            {
                NoteLayoutVisible = true;
                OrderNotes = Order.Notes;
            }
            else
            {
                NoteLayoutVisible = false;
            }

            // The difference in calendar days is under 1 only when the order was created on
            // today's date.
            if( (DateTime.Now.Date - Order.CreatedDate.Date).TotalDays < 1)
            {
                // For example, an order created at 09:15 today shows "Today at " plus the short
                // time. An order created yesterday at 23:50 and viewed at 00:10 gives a difference
                // of exactly 1, so it shows the full general date instead.
                CreatedAt = "Today at " +  Order.CreatedDate.ToString("t");
            }
            else{
                CreatedAt = Order.CreatedDate.ToString("g");
            }

            if (!string.IsNullOrEmpty(Order.PaymentStatus))
            {
                PaymentStatusVisible = true;
            }else{
                PaymentStatusVisible = false;
            }

            if (!string.IsNullOrEmpty(Order.FulfillmentStatusText))
            {
                FulfillmentStatusVisible = true;
            }else{
                FulfillmentStatusVisible = false;
            }

            // Each online state shows only the actions that apply to it. Any state not listed here
            // hides every action.
            if (Order.MetaFieldsModel.OnlineOrderState.CurrentState == "new")
            {
                // Without general settings, or with CanAcceptNewOnlineOrder off, both Reject and
                // Accept stay hidden for a new order.
                if (AppViewModel.CommerceAppSettings.GeneralSettings != null && AppViewModel.CommerceAppSettings.GeneralSettings.CanAcceptNewOnlineOrder)
                {
                    RejectVisible = true;
                    AcceptVisible = true;
                    if (ScheduledVisible)
                    {
                        RejectVisible = true;
                    }
                    // GrabFood orders with acceptance type "AUTO" cannot be rejected from this
                    // screen.
                    if (Order.MetaFieldsModel.GrabFoodData != null && Order.MetaFieldsModel.GrabFoodData.OrderAcceptanceType == "AUTO")
                    {
                        RejectVisible = false;
                    }
                }
                else
                {
                    RejectVisible = false;
                    AcceptVisible = false;
                }
                // A new order never shows the Ready, Check status, Complete or Change driver
                // actions.
                ReadyVisible = false;
                CheckStatusVisible = false;
                CompleteVisible = false;
                ChangeDriverVisible = false;
            }
            else if (Order.MetaFieldsModel.OnlineOrderState.CurrentState == "process")
            {
                // In "process", Ready is the only action that can appear.
                RejectVisible = false;
                AcceptVisible = false;
                // Draft orders never show the Ready, Complete, Change driver or Check status
                // actions.
                if (Order.Status != "draft")
                {
                    ReadyVisible = true;
                }
                else
                {
                    ReadyVisible = false;
                }
                CheckStatusVisible = false;
                CompleteVisible = false;
                ChangeDriverVisible = false;
            }
            else if (Order.MetaFieldsModel.OnlineOrderState.CurrentState == "ready")
            {
                // In "ready", Complete and Change driver are the only actions that can appear.
                RejectVisible = false;
                AcceptVisible = false;
                ReadyVisible = false;
                CheckStatusVisible = false;
                if (Order.Status != "draft")
                {
                    if (AppViewModel.CommerceAppSettings.GeneralSettings != null && AppViewModel.CommerceAppSettings.GeneralSettings.CanCompleteOnlineOrder)
                    {
                        CompleteVisible = true;
                    }
                    else
                    {
                        CompleteVisible = false;
                    }

                    if (Order.MetaFieldsModel.OnlineOrderState.Type == "delivery")
                    {
                        // For a delivery order in "ready", the Complete button becomes "Pickup
                        // Order". ExecuteComplete moves such an order to "intransit" instead of
                        // completing it.
                        CompleteText = "Pickup Order";
                        // The driver can only be changed for orders that have no ChannelId.
                        if(string.IsNullOrEmpty(Order.ChannelId))
                        {
                            ChangeDriverVisible = true;
                        }
                        else
                        {
                            ChangeDriverVisible = false;
                        }
                    }
                    else
                    {
                        
                        ChangeDriverVisible = false;
                    }
                }
                else
                {
                    
                    ChangeDriverVisible = false;
                    CompleteVisible = false;
                }
            }
            else if (Order.MetaFieldsModel.OnlineOrderState.CurrentState == "intransit")
            {
                // In "intransit", Check status and Complete are the only actions that can appear.
                ChangeDriverVisible = false;
                RejectVisible = false;
                AcceptVisible = false;
                ReadyVisible = false;
                if (Order.Status != "draft")
                {
                    CheckStatusVisible = true;
                    if (AppViewModel.CommerceAppSettings.GeneralSettings != null && AppViewModel.CommerceAppSettings.GeneralSettings.CanCompleteOnlineOrder)
                    {
                        CompleteVisible = true;
                    }
                    else
                    {
                        CompleteVisible = false;
                    }
                    if (Order.MetaFieldsModel.OnlineOrderState.Type == "delivery")
                    {
                        // The caption is set back to "Complete", so a delivery order that has left
                        // "ready" no longer shows "Pickup Order".
                        CompleteText = "Complete";
                    }
                }
                else
                {
                    CheckStatusVisible = false;
                    CompleteVisible = false;
                }
            }
            else
            {
                ChangeDriverVisible = false;
                RejectVisible = false;
                AcceptVisible = false;
                ReadyVisible = false;
                CheckStatusVisible = false;
                CompleteVisible = false;
            }

            if (OnlineOrderListTimelineViewModel != null)
            {
               // The timeline is given the current Order on each load, in addition to when the
               // timeline itself is set.
               OnlineOrderListTimelineViewModel.Order = Order;
            }

         
                // DeliveryVisible follows whether delivery data is present, whatever the state is.
                if (Order.MetaFieldsModel.OnlineOrderState.DeliveryData != null)
                {
                    DeliveryVisible = true;
                    DriverImage = Order.MetaFieldsModel.OnlineOrderState.DeliveryData.ImageUrl;
                    DriverName = Order.MetaFieldsModel.OnlineOrderState.DeliveryData.Name;
                    if (!string.IsNullOrEmpty(Order.MetaFieldsModel.OnlineOrderState.DeliveryData.Phone))
                    {
                        // The phone number goes on a second line under the driver's name.
                        DriverName += "\n" + Order.MetaFieldsModel.OnlineOrderState.DeliveryData.Phone;
                    }
                    // DriverType holds the delivery provider reported in DeliveryData.
                    DriverType = Order.MetaFieldsModel.OnlineOrderState.DeliveryData.Provider;
                }
                else
                {
                    DeliveryVisible = false;
                }
     
            

            // Delivery data without a driver name triggers a reload. ReloadDeliveryData calls
            // OnOrderLoaded again only when state data comes back; that refresh does not request
            // again, even if the response still has no name.
            if (Order.MetaFieldsModel.OnlineOrderState.Type == "delivery" &&  
                 Order.MetaFieldsModel.OnlineOrderState.CurrentState != "new"  && 
                 Order.MetaFieldsModel.OnlineOrderState.DeliveryData != null && 
                 string.IsNullOrEmpty(Order.MetaFieldsModel.OnlineOrderState.DeliveryData.Name) &&
                 !_isReloadingDeliveryData)
            {
                ReloadDeliveryData();
            }
        }

        public async void ReloadDeliveryData()
        {
            // The response is checked only for null and for a non-null OnlineOrderState. The
            // nested OnOrderLoaded then reads the delivery data from Order, not from the response.
            var updateOnlineOrderResponse = await AppViewModel.GetDeliveryData(Order);
            if(updateOnlineOrderResponse != null && updateOnlineOrderResponse.OnlineOrderState != null)
            {
                // The flag is set only around the synchronous OnOrderLoaded call, after the
                // request has already finished.
                _isReloadingDeliveryData = true;
                try
                {
                    this.OnOrderLoaded();
                }
                finally
                {
                    _isReloadingDeliveryData = false;
                }
            }
        }

        /// <summary>
        /// Uses the registered repository when one can be resolved and otherwise builds a new one.
        /// The repository getters below follow the same rule.
        /// </summary>
        private IChangeItemRepository ChangeItemRepository
        {
            get
            {
                if (Container.Current.CanResolve<IChangeItemRepository>())
                {
                    return Container.Current.Resolve<IChangeItemRepository>();
                }
                // When no repository is registered, a new ChangeItemRepository is built on every
                // read of this property.
                return new ChangeItemRepository();
            }
        }

        /// <summary>
        /// Swaps an item for a product with the same price. The selected line is replaced by the
        /// chosen product for the changed quantity plus a remainder line for the rest, and the
        /// not yet refunded part of the original line is refunded. The swap is refused for completed orders, for lines
        /// that are already fully refunded, and for child lines (those with a ParentOrderDetailId).
        /// </summary>
        protected override async void ExecuteSelect(object parameter)
        {
            var orderDetailItem = parameter as OrderDetailItem;
            // When the selected item carries no OrderDetail, a new empty OrderDetail stands in for
            // it, and the checks below then run against that empty line.
            var orderDetail = new OrderDetail();
            if (orderDetailItem.OrderDetail != null)
            {
                orderDetail = orderDetailItem.OrderDetail;
            }
            // itemsToRefund receives the single refund line built below. newOrderDetails receives
            // the optional remainder line first and then the replacement line.
            List<OrderDetail> itemsToRefund = new List<OrderDetail>(); ;
            var newOrderDetails = new List<OrderDetail>();

            if (Order.MetaFieldsModel.OnlineOrderState.CurrentState != null && Order.MetaFieldsModel.OnlineOrderState.CurrentState == "completed")
            {
                // A completed order ends the swap here and shows no message.
                return;
            }

            var refundedQuantity = 0;

            // Quantities already refunded are subtracted, so the dialog offers only what is left.
            // For example, 5 ordered with 2 refunded offers 3.
            foreach (var refundDetail in orderDetail.RefundDetails)
            {
                refundedQuantity += refundDetail.Quantity;
            }
            // For example, 3 ordered with 3 already refunded leaves nothing to change, so the
            // method returns.
            if (refundedQuantity >= orderDetail.Quantity)
            {
                return;
            }

            if (orderDetail.ParentOrderDetailId != null)
            {
                return;
            }

            // The clone exists only to feed the quantity dialog. It is replaced later by a line
            // built from the chosen product.
            var changedOrderDetail = orderDetail.Clone();
            int changedQuantity;
            changedQuantity = orderDetail.Quantity - refundedQuantity;
            changedOrderDetail.Quantity = changedQuantity;
            changedOrderDetail.DetailQuantity = changedQuantity;
            List<ChangeItemResponse> products = new List<ChangeItemResponse>();
            // The dialog receives the clone carrying the refundable quantity. The quantity the
            // user enters is read back from viewModel.Item.Amount, not from the clone.
            var result = await this.DialogPresenter.ShowAsync<EditQuantityViewModel>(new NavigationParameter { Data = changedOrderDetail }, new DialogOptions("Change Product " + orderDetail.ProductName));
            if (result != null && result.Button == DialogButton.OK)
            {
                var viewModel = (EditQuantityViewModel)result.ViewModel;
                // A null Item ends the swap with no message.
                if (viewModel.Item != null)
                {
                    // ShouldClose=false keeps the quantity dialog open so the user can enter a
                    // quantity of at least 1.
                    if(viewModel.Item.Amount < 1)
                    {
                        result.ShouldClose = false;
                        viewModel.MessagePresenter.Show("Minimum Quantity is 1");
                    }
                    else
                    {
                        
                        // The same-price product lookup is cancelled after 10,000 ms, which is 10
                        // seconds.
                        CancellationTokenSource cts = new CancellationTokenSource(10000);
                        ChangeItemRequest request = new ChangeItemRequest();
                        // The lookup is sent the full ordered quantity and the base price, not the
                        // changed quantity.
                        request.Quantity = orderDetail.Quantity;
                        // BasePrice must be set on the line, because reading .Value on an empty
                        // nullable throws.
                        request.Price = orderDetail.BasePrice.Value;
                        request.ChannelId = orderDetail.Order.ChannelId;
                        request.OutletId = orderDetail.Order.OutletId;
                        // From here on, changedQuantity is the quantity the user entered rather
                        // than the refundable one. It sizes both the replacement line and the
                        // remainder line.
                        changedQuantity = viewModel.Item.Amount;
                        if(this.ActivityPresenter!=null)
                        {
                            this.ActivityPresenter.Show();
                        }
                        // The lookup receives the token that cancels it after ten seconds. The
                        // activity indicator is hidden again once the lookup returns.
                        products = await ChangeItemRepository.ChangeProductsWithSamePrice(request, cts);
                        if (this.ActivityPresenter != null)
                        {
                            this.ActivityPresenter.Hide();
                        }
                        // changedQuantity is at least 1 here, because smaller amounts are turned
                        // back above. The swap continues only when the lookup returned at least
                        // one product.
                        if (changedQuantity > 0 && products != null && products.Count > 0)
                        {
                            // The product list dialog receives the lookup results as its data.
                            var resultProduct = await this.DialogPresenter.ShowAsync<ChangeProductListViewModel>(new NavigationParameter { Data = products }, new DialogOptions());
                            // Cancel is accepted as well as OK, so whether a product was chosen
                            // depends only on Product being non-null.
                            if (resultProduct != null && (resultProduct.Button == DialogButton.OK || resultProduct.Button == DialogButton.Cancel))
                            {
                                var productListViewModel = (ChangeProductListViewModel)resultProduct.ViewModel;
                                if (productListViewModel.Product != null)
                                {
                                    
                                    var newProduct = productListViewModel.Product;
                                    // A product without a header gets its name and header id from
                                    // the lookup result that has the same ProductId.
                                    if (newProduct.ProductHeader == null)
                                    {
                                        newProduct.ProductHeader = new ProductHeader();
                                        // The chosen product is matched to the lookup results by
                                        // ProductId, so it must come from that list. The same
                                        // search is run once for the name and once for the header
                                        // id.
                                        newProduct.ProductHeader.Name = products.Where(o => o.ProductId == newProduct.ProductId).FirstOrDefault().Name;
                                        newProduct.ProductHeader.ProductHeaderId = products.Where(o => o.ProductId == newProduct.ProductId).FirstOrDefault().ProductHeaderId;
                                    }

                                    // variant
                                    if (newProduct.MappingId != null && newProduct.MappingId.HasValue && !newProduct.MappingId.Equals(Guid.Empty))
                                    {
                                        var newVariant = newProduct.Product1;
                                        if (newVariant != null)
                                        {
                                            changedOrderDetail = newVariant.ToOrderDetail(AppViewModel.ActiveUser, Order, this, 0);
                                            changedOrderDetail.SKU = newProduct.SKU;
                                            changedOrderDetail.ProductName = newProduct.ProductHeader.Name;
                                            changedOrderDetail.ProductGenericName = newProduct.ProductHeader.Name;
                                        }
                                    }
                                    else
                                    {
                                        // For a product without a mapping, the new line is built
                                        // directly from the chosen product for this order and the
                                        // active user.
                                        changedOrderDetail = newProduct.ToOrderDetail(AppViewModel.ActiveUser, Order, this, 0);
                                    }
                                    // The quantity, fulfillment status and meta fields of the
                                    // original line carry over to the new one. Its discount is
                                    // reset to 0.
                                    changedOrderDetail.Quantity = changedQuantity;
                                    changedOrderDetail.DetailQuantity = changedQuantity;
                                    changedOrderDetail.FulfillmentStatus = orderDetail.FulfillmentStatus;
                                    changedOrderDetail.TotalDiscountAmount = 0;
                                    changedOrderDetail.MetaFields = orderDetail.MetaFields;
                                    changedOrderDetail.MetaFieldsModel = orderDetail.MetaFieldsModel;

                                    //REFUND ITEMS

                                    var res = orderDetail.Clone();
                                    res.Product = orderDetail.Product;
                                    res.OriginalQuantity = orderDetail.Quantity;
                                    res.Quantity = orderDetail.Quantity;
                                    res.RefundMaxValue = orderDetail.RefundMaxValue;
                                    res.RefundDetails = orderDetail.RefundDetails;
                                    res.Promotions = orderDetail.Promotions != null ? orderDetail.Promotions.ToList() : null;
                                    res.OrderDetailProperties = orderDetail.OrderDetailProperties;
                                    // Buy-get and discount-product rewards start empty on the
                                    // refund line.
                                    res.BuyGetRewards = new List<BuyGetReward>();
                                    res.DiscountProductRewards = new List<DiscountProductReward>();
                                    // An existing discount is carried onto the refund line. A line
                                    // with no percentage keeps a fixed amount; otherwise it keeps
                                    // the percentage.
                                    if (orderDetail.DiscountAmount > 0)
                                    {
                                        if (orderDetail.DiscountPercentage == null || orderDetail.DiscountPercentage == 0)
                                        {
                                            res.CustomDiscountAmount = orderDetail.DiscountAmount;
                                        }
                                        else
                                        {
                                            res.CustomDiscountPercentage = orderDetail.DiscountPercentage.Value;
                                        }

                                    }
                                    // RefundedQuantity covers the whole not yet refunded quantity,
                                    // not just the changed quantity. For example, 5 ordered, 1
                                    // already refunded and 2 changed gives a RefundedQuantity of 4
                                    // and a remainder line of 2.
                                    res.RefundedQuantity = orderDetail.Quantity - refundedQuantity;
                                    res.FulfillmentStatus = "fulfilled";
                                    itemsToRefund.Add(res);

                                    // END REFUND ITEMS

                                    decimal totalRefundAmount = res.OriginalPrice * res.RefundedQuantity;

                                    // When only part of the quantity is changed, the rest stays as
                                    // a new line with a fresh id. For example, 5 ordered with 2
                                    // changed leaves a remainder line of 3.
                                    if (orderDetail.Quantity - refundedQuantity - changedQuantity > 0)
                                    {
                                        //REMAINING ITEMS
                                        var remainingOrderDetail = orderDetail.Clone();
                                        // The remainder gets a fresh id, so it is saved as a
                                        // separate line rather than as the original line.
                                        remainingOrderDetail.OrderDetailId = Guid.NewGuid();
                                        remainingOrderDetail.Product = orderDetail.Product;
                                        // OriginalQuantity, Quantity, RefundMaxValue and
                                        // DetailQuantity all equal the remainder, so the remainder
                                        // starts as a fresh line of that size. Its discount is
                                        // reset to 0, like the replacement line's.
                                        remainingOrderDetail.OriginalQuantity = orderDetail.Quantity - refundedQuantity - changedQuantity;
                                        remainingOrderDetail.Quantity = orderDetail.Quantity - refundedQuantity - changedQuantity;
                                        remainingOrderDetail.RefundMaxValue = orderDetail.Quantity - refundedQuantity - changedQuantity;
                                        remainingOrderDetail.Quantity = orderDetail.Quantity - refundedQuantity - changedQuantity;
                                        remainingOrderDetail.DetailQuantity = orderDetail.Quantity - refundedQuantity - changedQuantity;
                                        remainingOrderDetail.FulfillmentStatus = orderDetail.FulfillmentStatus;
                                        remainingOrderDetail.TotalDiscountAmount = 0;
                                        remainingOrderDetail.MetaFields = orderDetail.MetaFields;
                                        remainingOrderDetail.MetaFieldsModel = orderDetail.MetaFieldsModel;
                                        newOrderDetails.Add(remainingOrderDetail);

                                        // END REMAINING ITEMS
                                    }

                                    
                                    // The replacement line is added after the remainder line, if
                                    // there is one.
                                    newOrderDetails.Add(changedOrderDetail);
                                 
                                    // ChangeItem is async void, so ExecuteSelect does not wait for
                                    // the save and the refund to finish.
                                    ChangeItem(totalRefundAmount, itemsToRefund, newOrderDetails);
                                }
                            }
                        }
                        else
                        {
                            if (this.ActivityPresenter != null)
                            {
                                this.ActivityPresenter.Hide();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolved from the container on every read. ProcessRefund uses it to build the refund
        /// records.
        /// </summary>
        public OrderListDetailViewModel OrderListDetailViewModel
        {
            get { return Container.Current.Resolve<OrderListDetailViewModel>(); }
        }

        private ITransactionRepository TransactionRepository
        {
            get
            {
                if (Container.Current.CanResolve<ITransactionRepository>())
                {
                    return Container.Current.Resolve<ITransactionRepository>();
                }
                return new TransactionRepository(null);
            }
        }

        /// <summary>
        /// ProcessRefund saves through this repository. processChangeItem resolves its own
        /// repository without the fallback.
        /// </summary>
        private IOrderTransactionRepository OrderTransactionRepository
        {
            get
            {
                if (Container.Current.CanResolve<IOrderTransactionRepository>())
                {
                    return Container.Current.Resolve<IOrderTransactionRepository>();
                }
                return new OrderTransactionRepository(null);
            }
        }
        private IRefundRepository RefundRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRefundRepository>())
                {
                    return Container.Current.Resolve<IRefundRepository>();
                }
                return new RefundRepository(null);
            }
        }
        private IRefundDetailRepository RefundDetailRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRefundDetailRepository>())
                {
                    return Container.Current.Resolve<IRefundDetailRepository>();
                }
                return new RefundDetailRepository(null);
            }
        }
        private IOrderDetailRepository OrderDetailRepository
        {
            get
            {
                if (Container.Current.CanResolve<IOrderDetailRepository>())
                {
                    return Container.Current.Resolve<IOrderDetailRepository>();
                }
                return new OrderDetailRepository(null);
            }
        }

        /// <summary>
        /// Replaces the selected line with the new detail (and any remaining-quantity detail),
        /// saves the order, then refunds the original line. Two clones are built: updatedOrder is
        /// saved, while orderCopy keeps every line, including the cancelled originals, so the
        /// kitchen can be sent the full change.
        /// </summary>
        public async void ChangeItem(decimal totalRefundAmount, List<OrderDetail> itemsToRefund, List<OrderDetail> newOrderDetails)
        {
            if(this.ActivityPresenter != null)
            {
                this.ActivityPresenter.Show();
            }
            OrderData orderData = new OrderData();
            // Two separate clones are taken from the current Order, and neither of them replaces
            // Order itself.
            Order updatedOrder = Order.Clone();
            var orderCopy = Order.Clone();
            // The loop walks over a ToList snapshot because it removes entries from the same
            // collection it is reading.
            foreach (OrderDetail orderDetail in updatedOrder.OrderDetails.ToList())
            {
                // Every existing line is taken off the saved clone, so updatedOrder only ever
                // holds the newly built details. The original line is still accounted for through
                // the refund and not through this order's line list.
                updatedOrder.OrderDetails.Remove(orderDetail);
                orderCopy.OrderDetails.Remove(orderDetail);
            }
            // The saved clone's fulfillment status is reset to "none". SaveOrder later marks each
            // saved line "fulfilled", whatever status that line carried over from the original.
            updatedOrder.FulfillmentStatus = "none";
            foreach (var newOrderDetail in newOrderDetails)
            {
                // New details take on the order's current online state and fire time, so they are
                // routed like the rest of the order.
                newOrderDetail.MetaFieldsModel.OnlineOrderState = updatedOrder.MetaFieldsModel.OnlineOrderState;
                // FireDate is stamped with the local time of the change.
                newOrderDetail.MetaFieldsModel.FireDate = DateTime.Now;
                // A dine-in order with a table alias is tagged "dine_in". Any other order takes
                // the online order type, which may be null when OnlineOrderState is null and this
                // branch dereferences it.
                if (!string.IsNullOrEmpty(updatedOrder.MetaFieldsModel.TableAlias) && updatedOrder.MetaFieldsModel.OnlineOrderState != null && updatedOrder.MetaFieldsModel.OnlineOrderState.Type == "dine_in")
                {
                    newOrderDetail.MetaFieldsModel.Status = "dine_in";
                }
                else
                {
                    newOrderDetail.MetaFieldsModel.Status = updatedOrder.MetaFieldsModel.OnlineOrderState.Type;
                }

                // Both flags are reset so that the replacement item counts as not yet printed to
                // the kitchen.
                newOrderDetail.MetaFieldsModel.IsPrintedToKitchen = false;
                newOrderDetail.MetaFieldsModel.IsPrintedToKitchenTemp = false;

                // The meta-field model has to be serialised back into MetaFields after editing;
                // without this the changes never reach the stored entity.
                newOrderDetail.MetaFieldsModel.Update(newOrderDetail, "MetaFields");

                updatedOrder.OrderDetails.Add(newOrderDetail);

                // orderCopy receives a clone, not the same instance. Later changes to its
                // fulfillment status for printing therefore do not touch the saved detail.
                var ver = newOrderDetail.Clone();
                orderCopy.OrderDetails.Add(ver);

            }
            orderData.Order = updatedOrder;
            // Items lists the saved clone's lines, which by this point are only the newly built
            // details.
            orderData.Items = updatedOrder.OrderDetails.ToList();
            // SaveOrder returns the entities to persist. It logs its errors and does not rethrow
            // them.
            var entitiesInScope = await SaveOrder(orderData);


            // The refund only runs once the save has succeeded. processChangeItem returns false
            // only when FromMakePayment is set and SendDto fails.
            var changeSaved = await processChangeItem(entitiesInScope, orderData);
            if (this.ActivityPresenter != null)
            {
                this.ActivityPresenter.Hide();
            }
            // When processChangeItem returns false, nothing is refunded and no message is shown;
            // the activity indicator has already been hidden.
            if (changeSaved)
            {
                if (itemsToRefund != null && itemsToRefund.Count > 0)
                {
                    // serial number checking
                    SerialNumberRefundData r = new SerialNumberRefundData();
                    var itemsForSelect = new List<SerialNumberInputData>();
                    foreach (var orderDetail in itemsToRefund)
                    {
                        // A clone of each refund line goes into the kitchen copy, so the status
                        // change below does not alter the line that is refunded.
                        var serialNumberOrderDetail = orderDetail.Clone();
                        // Refunded originals are added to the kitchen copy as "cancel".
                        // PrintAndSendToKitchenRefund leaves that status alone and marks every
                        // other line "fire".
                        serialNumberOrderDetail.FulfillmentStatus = "cancel";
                        orderCopy.OrderDetails.Add(serialNumberOrderDetail);
                        // Lines without serial numbers add nothing to the prompt and leave
                        // Required unchanged.
                        if (orderDetail.OrderDetailPropertiesModel.SerialNumbers != null && orderDetail.OrderDetailPropertiesModel.SerialNumbers.Count > 0)
                        {
                            foreach (var serialNumberData in orderDetail.OrderDetailPropertiesModel.SerialNumbers)
                            {
                                // A serial number is skipped if any earlier refund detail of this
                                // line already lists it, so no serial number is refunded twice.
                                var hasRefunded = false;
                                foreach (var refundDetail in orderDetail.RefundDetails)
                                {
                                    if (refundDetail.PropertiesModel.SerialNumbers != null && refundDetail.PropertiesModel.SerialNumbers.FirstOrDefault(o => o.SerialNumberId == serialNumberData.SerialNumberId) != null)
                                    {
                                        hasRefunded = true;
                                        break;
                                    }
                                }

                                if (!hasRefunded)
                                {
                                    var item = new SerialNumberInputData();
                                    item.OrderDetail = orderDetail;
                                    if(orderDetail.ProductId.HasValue)
                                    {
                                        item.ProductId = orderDetail.ProductId.Value;
                                    }
                                    item.SerialNumber = serialNumberData.Number;
                                    item.SerialNumberId = serialNumberData.SerialNumberId;
                                    item.Title = orderDetail.ProductGenericName;

                                    // When the refund covers the full refundable quantity, every
                                    // remaining serial number is refunded with no prompt.
                                    // Otherwise staff have to pick them, and Required counts how
                                    // many to pick.
                                    if (orderDetail.RefundMaxValue == orderDetail.RefundedQuantity)
                                    {
                                        orderDetail.SerialNumberToRefund.Add(item);
                                    }
                                    else
                                    {
                                        itemsForSelect.Add(item);
                                    }
                                }
                            }

                            // Required only grows for lines whose refund is partial, because fully
                            // refunded lines were already handled above.
                            if (orderDetail.RefundMaxValue != orderDetail.RefundedQuantity)
                            {
                                // For example, RefundMaxValue 3 with RefundedQuantity 2 adds that
                                // line's remaining serial numbers to the picker and raises
                                // Required by 2. With a RefundedQuantity of 3, Required stays
                                // unchanged because all of them are refunded directly.
                                r.Required += orderDetail.RefundedQuantity;
                            }
                        }

                    }

                    if (itemsForSelect != null && itemsForSelect.Count > 0)
                    {
                        r.Items = itemsForSelect;
                        // Buttons are hidden, so the outcome is read from the view model's IsValid
                        // and SelectedItems rather than from the button pressed.
                        var resultSelect = await this.DialogPresenter.ShowAsync<SerialNumberToRefundViewModel>(new NavigationParameter { Data = r }, new DialogOptions("Select Serial Number to be refunded.") { HideButtons = true });
                        var viewModelSelect = resultSelect.ViewModel as SerialNumberToRefundViewModel;
                        // If the serial-number dialog is not valid, the whole change stops before
                        // refunding, even though the new details have already been saved.
                        if (viewModelSelect.IsValid)
                        {
                            // Each chosen serial number is added to the line it came from, through
                            // item.OrderDetail.
                            foreach (var item in viewModelSelect.SelectedItems)
                            {
                                item.OrderDetail.SerialNumberToRefund.Add(item);
                            }
                        }
                        else
                        {
                            // This return skips the refund and the kitchen print, but the saved
                            // line replacement remains in place.
                            return;
                        }
                    }
                    // end serial number checking

                    ProcessRefund(totalRefundAmount, itemsToRefund);
                    // Orders still in "new" have not reached the kitchen, so no cancel or fire
                    // ticket is sent for them.
                    if (orderCopy.MetaFieldsModel.OnlineOrderState.CurrentState != "new")
                    {
                        await PrintAndSendToKitchenRefund(orderCopy);
                    }                   
                }
            }
        }

        /// <summary>
        /// Marks every non-cancelled line "fire", sends the whole order to the kitchen display,
        /// then prints kitchen tickets from clones. Because the clones are taken after the status
        /// change, the printed lines show the same statuses.
        /// </summary>
        public async Task PrintAndSendToKitchenRefund(Order order)
        {
            OrderViewModel tempOrderViewModel = new OrderViewModel();
            tempOrderViewModel.Order = order;
            var printItems = new List<OrderDetail>();
            List<OrderDetail> details = new List<OrderDetail>();
            foreach (var orderDetail in order.OrderDetails)
            {
                if (orderDetail.FulfillmentStatus != "cancel")
                {
                    orderDetail.FulfillmentStatus = "fire";
                }
                // details holds the updated instances that are sent onward, while printItems holds
                // clones of them for the printed tickets.
                details.Add(orderDetail);
                printItems.Add(orderDetail.Clone());
            }
            tempOrderViewModel.Items = printItems;
            // Properties are emptied on the order passed in, not on a copy. This step therefore
            // also clears order.Properties for the caller.
            tempOrderViewModel.Order.Properties = new List<OrderProperty>();
            var orderData = new OrderData();
            orderData.Order = order;
            orderData.Items = details;
            // SendToKD is called without await, and the kitchen print that follows is awaited.
            SendToKD(orderData);
            await PrintToKitchen(tempOrderViewModel);
        }

        /// <summary>
        /// Builds the list of entities that ProcessRefund sends. The order always comes first, then
        /// the refund and its details when present, then the gift card transaction when a void
        /// model is given. ProcessRefund passes no void model.
        /// </summary>
        private List<IEntity> GetEntitiesForRefund(OrderListDetailViewModel.SaveRefundModel saveRefundModel, OrderListDetailViewModel.VoidCyleTecPayModel voidCyleTecPayModel = null)
        {
            List<IEntity> entitiesInScope = new List<IEntity>();

            entitiesInScope.Add(Order);

            if (saveRefundModel != null)
            {
                if (saveRefundModel.Refund != null)
                {
                    entitiesInScope.Add(saveRefundModel.Refund);
                }

                if (saveRefundModel.RefundDetails != null)
                {
                    foreach (var refundDetail in saveRefundModel.RefundDetails)
                    {
                        entitiesInScope.Add(refundDetail);
                    }
                }
            }
            if (voidCyleTecPayModel != null && voidCyleTecPayModel.GiftCardTransaction != null)
            {
                entitiesInScope.Add(voidCyleTecPayModel.GiftCardTransaction);
            }
            return entitiesInScope;
        }

        /// <summary>
        /// Sends the order with all its transactions, lines, order properties and line properties
        /// to SaveOrderToDto. Any exception is swallowed, and because the method is async void its
        /// callers do not wait for it.
        /// </summary>
        public async void SaveRefundToDto()
        {
            try
            {
                List<IEntity> scope = new List<IEntity>();
                scope.Add(Order);
                scope.AddRange(Order.Transactions.ToList());
                scope.AddRange(Order.OrderDetails.ToList());
                scope.AddRange(Order.OrderProperties.ToList());
                foreach (var item in Order.OrderDetails)
                {
                    scope.AddRange(item.OrderDetailProperties);
                }
                await OrderViewModel.SaveOrderToDto(scope);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Sends the refund to the server first. The refund and its details are inserted locally
        /// only when SendDto reports success. On failure the order is reloaded and the user is
        /// asked to check connectivity.
        /// </summary>
        private async void ProcessRefund(decimal totalRefundAmount, List<OrderDetail> itemsToRefund)
        {
            if (this.ActivityPresenter != null)
            {
                this.ActivityPresenter.Show();
            }
            // A new transaction id is created for each refund.
            var transactionId = Guid.NewGuid();
            var saveRefundModel = OrderListDetailViewModel.SaveRefund(totalRefundAmount, itemsToRefund, transactionId, null, false, true);
            var refundEntities = GetEntitiesForRefund(saveRefundModel);
            bool comesFromCall = await AppViewModel.SendDto(refundEntities);

            if (comesFromCall)
            {
                if (saveRefundModel != null)
                {
                    if (saveRefundModel.Refund != null)
                    {
                        RefundRepository.Insert(saveRefundModel.Refund);
                    }
                    if (saveRefundModel.RefundDetails.Count > 0)
                    {
                        foreach (var refundDetail in saveRefundModel.RefundDetails)
                        {
                            RefundDetailRepository.Insert(refundDetail);
                        }
                    }
                }

                // LastSyncDate is stamped on every sent entity, the order included, before the
                // local save.
                foreach (var iEntity in refundEntities)
                {
                    iEntity.EntityAspect.LastSyncDate = DateTime.Now;
                }
                await OrderTransactionRepository.SaveChangesAsync();
                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Hide();
                }
            }
            else
            {
                // On failure the order is reloaded at once, and the method returns before the
                // delayed reload and before SaveRefundToDto.
                await this.LoadOrderDetail(Order);
                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Hide();
                }
                if(this.MessagePresenter!=null)
                {
                    this.MessagePresenter.Show("Unable to perform refund due to poor connectivity. Please make sure you are connected to Internet.");
                }
                return;
            }

            // The order reloads on the UI thread after 300 ms, so it shows the saved refund.
            this.GetService<IViewService>().RunOnUIThread(async () =>
            {
                await this.LoadOrderDetail(Order);
            }, 300);

            // SaveRefundToDto starts right away and does not wait for the delayed reload.
            SaveRefundToDto();
        }

        /// <summary>
        /// Fills in the properties that each line of the order needs (tax, bundle children,
        /// modifier inventory, vendor) and collects the order and its lines for saving. Errors are
        /// logged and the collected entities are still returned.
        /// </summary>
        private async Task<List<IEntity>> SaveOrder(OrderData orderData)
        {
            var entitiesInScope = new List<IEntity>();
            // GetItems(this) supplies the lines to prepare. The same list is used again in the
            // save loop below.
            var items = orderData.GetItems(this);
            try
            {
                foreach (var orderDetail in items)
                {
                    // The line's CreatedDate is copied into its properties as InsertedDate.
                    orderDetail.OrderDetailPropertiesModel.InsertedDate = orderDetail.CreatedDate;
                    if (orderDetail.Tax != null)
                    {
                        // The line's tax id, name and actual tax amount are recorded in its
                        // properties as an ItemTax entry.
                        ItemTax itemTax = new ItemTax();
                        itemTax.TaxId = orderDetail.Tax.TaxId;
                        itemTax.TaxName = orderDetail.Tax.Name;
                        itemTax.TaxAmount = orderDetail.ActualTax;
                        orderDetail.OrderDetailPropertiesModel.ItemTax = itemTax;
                    }

                    // Bundle children are recorded only when the line lists included products and
                    // its product has bundles.
                    if (orderDetail.MetaFieldsModel.IncludedProductsId != null && orderDetail.MetaFieldsModel.IncludedProductsId.Count > 0 && orderDetail.Product != null && orderDetail.Product.ProductBundles != null && orderDetail.Product.ProductBundles.Count > 0)
                    {
                        // For a comboset, only bundles whose IncludedProductId appears in
                        // IncludedProductsId are recorded. The composite branch below records
                        // every bundle.
                        if (orderDetail.Product.Type == "comboset")
                        {
                            var combosetProductDetailModel = new CombosetProductDetailModel();
                            foreach (var bundle in orderDetail.Product.ProductBundles)
                            {
                                // The line's own product name is used when the bundle's product
                                // has no header name.
                                var bundleName = orderDetail.ProductName;
                                if (bundle.IncludedProduct != null && bundle.IncludedProduct.ProductHeader != null)
                                {
                                    bundleName = bundle.IncludedProduct.ProductHeader.Name;
                                }
                                if (orderDetail.MetaFieldsModel.IncludedProductsId.Contains(bundle.IncludedProductId))
                                {
                                    List<ProductBundleItemDetailModel> bundleChildProduct = new List<ProductBundleItemDetailModel>();
                                    // A composite inside a comboset also records its own inner
                                    // children, nested one level under the bundle entry.
                                    if (bundle.IncludedProduct.Type == "composite")
                                    {
                                        if (bundle.IncludedProduct.ProductBundles != null )
                                        {
                                            foreach (var innerBundle in bundle.IncludedProduct.ProductBundles)
                                            {
                                                var innerBundleChildName = new ProductBundleItemDetailModel();
                                                innerBundleChildName.ProductName = innerBundle.IncludedProduct.ProductHeader.Name;
                                                // The variant name comes from the inner product's
                                                // variant group whose ProductId matches the outer
                                                // bundle's product.
                                                var  variant = innerBundle.IncludedProduct.ProductVariantGroups.FirstOrDefault(o => o.ProductId == bundle.IncludedProductId);
                                                if(variant != null)
                                                {
                                                    innerBundleChildName.VariantName = variant.Value;
                                                }
                                                innerBundleChildName.ProductId = innerBundle.IncludedProductId;
                                                // A nested child's quantity multiplies through every
                                                // level. For example, 2 of the inner item per
                                                // bundle, 3 bundles per unit and 4 units ordered
                                                // give 24.
                                                innerBundleChildName.Quantity = innerBundle.Quantity * bundle.Quantity * orderDetail.Quantity;
                                                innerBundleChildName.UnitQuantity = innerBundle.Quantity;
                                                bundleChildProduct.Add(innerBundleChildName);
                                            }
                                        }
                                        // Quantity is the bundle's per-unit quantity times the
                                        // units ordered, and UnitQuantity keeps the per-unit
                                        // figure. For example, 3 per bundle and 4 ordered give a
                                        // Quantity of 12 with a UnitQuantity of 3.
                                        combosetProductDetailModel.ChildProducts.Add(new ProductBundleItemDetailModel() { ProductName = bundleName, VariantName = orderDetail.ProductVariantName, ProductId = bundle.IncludedProductId, Quantity = bundle.Quantity * orderDetail.Quantity, UnitQuantity = bundle.Quantity, ChildProducts = bundleChildProduct });
                                    }
                                    else
                                    {
                                        combosetProductDetailModel.ChildProducts.Add(new ProductBundleItemDetailModel() { ProductName = bundleName, VariantName = orderDetail.ProductVariantName, ProductId = bundle.IncludedProductId, Quantity = bundle.Quantity * orderDetail.Quantity, UnitQuantity = bundle.Quantity });
                                    }
                                }
                            }
                            orderDetail.OrderDetailPropertiesModel.DetailModel = combosetProductDetailModel;
                        }
                        else if (orderDetail.Product.Type == "composite")
                        {
                            var combosetProductDetailModel = new CombosetProductDetailModel();
                            foreach (var bundle in orderDetail.Product.ProductBundles)
                            {
                                var bundleName = orderDetail.ProductName;
                                if (bundle.IncludedProduct != null && bundle.IncludedProduct.ProductHeader != null)
                                {
                                    bundleName = bundle.IncludedProduct.ProductHeader.Name;
                                }
                                combosetProductDetailModel.ChildProducts.Add(new ProductBundleItemDetailModel() { ProductName = bundleName, VariantName = orderDetail.ProductVariantName, ProductId = bundle.IncludedProductId, Quantity = bundle.Quantity * orderDetail.Quantity, UnitQuantity = bundle.Quantity });
                            }
                            orderDetail.OrderDetailPropertiesModel.DetailModel = combosetProductDetailModel;
                        }
                    }

                    try
                    {
                        // Modifier inventory data is gathered in its own try block, so a failure
                        // here does not stop the rest of the line from being prepared.
                        if (orderDetail.ProductModifierId.HasValue)
                        {
                            var modifier = orderDetail.Modifier;
                            if (modifier != null && modifier.ModifierPropertiesModel.EnableTrackInventory && modifier.Product != null)
                            {
                                orderDetail.OrderDetailPropertiesModel.ModifierProductSkU = modifier.Product.SKU;
                                orderDetail.OrderDetailPropertiesModel.ModifierProductId = modifier.ProductId;
                                // A modifier with no quantity counts as 1 here, while its
                                // composite children below use 0 in that case.
                                orderDetail.OrderDetailPropertiesModel.ModifierProductQuantity = modifier.Quantity.HasValue ? modifier.Quantity.Value : 1;
                                orderDetail.OrderDetailPropertiesModel.ModifierProductType = modifier.Product.Type;
                                if (modifier.Product.Type == "composite")
                                {
                                    var combosetProductDetailModel = new CombosetProductDetailModel();
                                    foreach (var bundle in modifier.Product.ProductBundles)
                                    {
                                        try
                                        {
                                            combosetProductDetailModel.ChildProducts.Add(new ProductBundleItemDetailModel() { ProductSKU = bundle.IncludedProduct != null ? bundle.IncludedProduct.SKU : "", ProductName = bundle.IncludedProduct != null ? bundle.IncludedProduct.ProductHeader.Name : "", VariantName = orderDetail.ProductVariantName, ProductId = bundle.IncludedProductId, Quantity = bundle.Quantity * (modifier.Quantity.HasValue ? modifier.Quantity.Value : 0), UnitQuantity = bundle.Quantity });
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    orderDetail.OrderDetailPropertiesModel.ModifierProductComposites = combosetProductDetailModel.ChildProducts;
                                }
                            }

                        }
                    }
                    catch
                    {
                    }
                    // Every prepared line is marked "fulfilled", whatever status it had before.
                    orderDetail.FulfillmentStatus = "fulfilled";
                    if (orderDetail.Product != null)
                    {
                        orderDetail.OrderDetailPropertiesModel.TrackInventory = orderDetail.Product.TrackInventory;
                    }
                    // Both models are serialised back into their stored fields after editing, as
                    // ChangeItem does for MetaFields.
                    orderDetail.MetaFieldsModel.Update(orderDetail, "MetaFields");
                    orderDetail.OrderDetailPropertiesModel.Update(orderDetail, "Properties");
                    // A child line's quantity is scaled by its parent's quantity.
                    if (orderDetail.OrderDetail1 != null)
                    {
                        // For example, a child line with quantity 2 under a parent line with
                        // quantity 3 becomes 6.
                        orderDetail.Quantity = orderDetail.Quantity * orderDetail.OrderDetail1.Quantity;
                    }
                    orderDetail.TotalDiscountAmount = orderDetail.TotalDiscountAmount;
                    // A line with no tax and a tax percentage of 0 takes the order's applied tax
                    // rate, when one is set.
                    if (orderDetail.Tax == null && orderDetail.TaxPercentage == 0 && orderData.AppliedTax != null)
                    {
                        orderDetail.TaxPercentage = orderData.AppliedTax.TaxRate;
                    }
                    orderDetail.TaxAmount = orderDetail.ActualTax;

                    if (orderDetail.Product != null && orderDetail.Product.ProductHeader != null && orderDetail.Product.ProductHeader.Vendor != null)
                    {
                        orderDetail.Vendor = orderDetail.Product.ProductHeader.Vendor.Name;
                    }
                }

                // Stock is adjusted locally only after every line has been prepared, and then the
                // order's ModifiedDate is stamped.
                this.OrderViewModel.UpdateStockLocally(orderData);
                orderData.Order.ModifiedDate = DateTime.Now;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("SaveOrder | Error when updating order | {0}", this.OrderViewModel.GetOrderDataId(orderData)), ex);

            }
            try
            {
                // Update is called only when IsAddedOrDetached is false. The order is collected
                // for saving in either case.
                if (!orderData.Order.IsAddedOrDetached())
                {
                    this.OrderRepository.Update(orderData.Order);
                }
                entitiesInScope.Add(orderData.Order);
                // While FromMakePayment is set, lines are not collected, so the returned list
                // holds only the order.
                if (!this.OrderViewModel.FromMakePayment)
                {
                    foreach (var orderDetail in items)
                    {
                        if (string.IsNullOrEmpty(orderDetail.ProductVariantName))
                        {
                            // An empty ProductVariantName is filled from the line's Variant.
                            orderDetail.ProductVariantName = orderDetail.Variant;
                        }
                        // The order id is assigned before the save, on the assumption that the
                        // order will be saved under that id.
                        if (orderDetail.OrderId == Guid.Empty)
                        {
                            orderDetail.OrderId = orderData.Order.OrderId; // Rather than retrieving the id after the order is saved, you have so assume that the order will be saved and thus provide its Id

                        }
                        if (!orderDetail.IsAddedOrDetached())
                        {
                            this.OrderDetailRepository.Update(orderDetail);
                        }
                        entitiesInScope.Add(orderDetail);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("SaveOrder | Error when saving order | {0}", this.OrderViewModel.GetOrderDataId(orderData)), ex);
            }
            return entitiesInScope;
        }

        /// <summary>
        /// Fixes each entity, saves locally, and retries each save step once. A save error whose
        /// message contains "corrupt" is reported instead of retried. A server send is required
        /// only when FromMakePayment is set.
        /// </summary>
        private async Task<bool> processChangeItem(List<IEntity> entitiesInScope, OrderData orderData)
        {
            foreach (var item in entitiesInScope)
            {
                // FixSaveEntity is applied to each entity before anything is sent or saved.
                cyleTec.DomainModels.Commerce.OrderTransactionRepository.FixSaveEntity(item);
            }

            // With FromMakePayment set, the server send comes first, and a failed send returns
            // false before any local save.
            if (this.OrderViewModel.FromMakePayment)
            {
                if (!await AppViewModel.SendDto(entitiesInScope))
                {
                    return false;
                }
            }

            try
            {
                // When IsFnB is true, the OrderViewModel's repository is saved first. Any error
                // there is only logged.
                if (this.IsFnB())
                {
                    await OrderViewModel.OrderTransactionRepository.SaveChangesAsync();
                }

            }
            catch (Exception ex)
            {
                Logger.Error("UpdateLocalOrder | Exception in updating local order", ex);
            }

            // The repository is resolved and cast to the concrete type, with no CanResolve
            // fallback.
            var orderTransactionRepository = (OrderTransactionRepository)Container.Current.Resolve<IOrderTransactionRepository>();
            {
                try
                {
                    await orderTransactionRepository.SaveChangesAsync();
                }
                catch (Exception ex)
                {
                    Logger.Error("SaveData | Error when saving order", ex);
                    if (!string.IsNullOrEmpty(ex.Message) && ex.Message.ToLower().Contains("corrupt"))
                    {
                        // After a corrupt-data report the save is not retried.
                        AppViewModel.SendCorruptData();
                    }
                    else
                    {
                        try
                        {
                            await orderTransactionRepository.SaveChangesAsync();
                        }
                        catch (Exception ex2)
                        {
                            Logger.Error("SaveData | Error when saving order after retry", ex2);
                        }
                    }
                }

                try
                {
                    // Every entity is stamped as synced, then SaveAll runs. A failure is logged
                    // and SaveAll is retried once.
                    foreach (var iEntity in entitiesInScope)
                    {
                        iEntity.EntityAspect.LastSyncDate = DateTime.Now;
                    }
                    await orderTransactionRepository.SaveAll(entitiesInScope);
                }
                catch (Exception ex)
                {
                    Logger.Error("SaveAll | Error when saving order", ex);
                    try
                    {
                        await orderTransactionRepository.SaveAll(entitiesInScope);
                    }
                    catch (Exception ex2)
                    {
                        Logger.Error("SaveAll | Error when saving order after retry", ex2);
                    }
                }
            }

            // SendOrderDTOCore runs after the local saves whatever their outcome, with an empty
            // second argument.
            await AppViewModel.SendOrderDTOCore(entitiesInScope, "");
            if (!this.OrderViewModel.FromMakePayment)
            {
                // CheckAfterSave runs only when FromMakePayment is not set.
                await AppViewModel.CheckAfterSave(orderData);
            }
            return true;

        }
    }
}
