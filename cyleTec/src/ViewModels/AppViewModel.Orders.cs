// Members of AppViewModel for orders, online orders, payments, gift cards, e-wallets (OVO, GoPay, Dana,
// ShopeePay), vouchers, promotions, the register shift, products and customers that the other pieces use: local
// data goes through 035's repositories (resolved from the container as the pieces beside them do), cloud calls
// through the existing IStoreRestRepository / IPaymentRestRepository / ICloutKitchenRepository with the 15-second
// cut-off that CheckTopUp uses, and the POS / POO / kitchen display links through the framework's socket service.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.CommerceSystem;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels.Services;
using cyleTec.Models;
using cyleTec.ModelServices;
using Container = Intersoft.AppFramework.Container;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel
    {
        /// <summary>The values of Store.StoreStatus (DomainModels.Commerce.StoreStatus), as OnDataSynchronized (AppViewModel.Synchronization.cs) compares them.</summary>
        public enum OperatingStatus
        {
            pending_verification,
            paused,
            closed,
            operating,
            suspended
        }

        private System.Threading.Timer _onlineOrderTimer;
        private bool _isPlayingNotification;
        private List<Order> _allOnlineOrders = new List<Order>();

        #region Repositories

        private static T ResolveRepository<T>(Func<T> create) where T : class
        {
            if (Container.Current.CanResolve<T>())
                return Container.Current.Resolve<T>();
            return create();
        }

        /// <summary>The main order repository (the one SaveOrder updates and attaches streamline orders to).</summary>
        internal IOrderRepository OrderRepository
        {
            get { return ResolveRepository<IOrderRepository>(() => new OrderRepository()); }
        }

        internal IFulfillmentRepository FulfillmentRepository
        {
            get { return ResolveRepository<IFulfillmentRepository>(() => new FulfillmentRepository()); }
        }

        internal IFulfillmentDetailRepository FulfillmentDetailRepository
        {
            get { return ResolveRepository<IFulfillmentDetailRepository>(() => new FulfillmentDetailRepository(new EntityContainer())); }
        }

        internal IPaymentTypeRepository PaymentTypeRepository
        {
            get { return ResolveRepository<IPaymentTypeRepository>(() => new PaymentTypeRepository(new EntityContainer())); }
        }

        internal IPromotionRepository PromotionRepository
        {
            get { return ResolveRepository<IPromotionRepository>(() => new PromotionRepository(new EntityContainer())); }
        }

        internal ITableLayoutRepository TableLayoutRepository
        {
            get { return ResolveRepository<ITableLayoutRepository>(() => new TableLayoutRepository()); }
        }

        #endregion

        #region State the screens share

        /// <summary>Who marked the order paid (set by the supervisor PIN of a "Mark Paid" elevation).</summary>
        public string MarkPaidBy { get; set; }

        /// <summary>The supervisor who approved a refund (set by the PIN of a "Refund" elevation).</summary>
        public string RefundApprovedBy { get; set; }

        public Guid RefundApprovedById { get; set; }

        /// <summary>When the signed-in user clocked in (set at login).</summary>
        public DateTime LastClockInTime { get; set; }

        /// <summary>The gift card payment of the current order, kept so the payment can be voided back onto the card.</summary>
        public GiftCardTransaction PaymentGiftCardTransaction { get; set; }

        /// <summary>The products a bundle includes, for the modifier selection shown in a tab.</summary>
        public List<Guid> IncludedProducts { get; set; }

        /// <summary>The modifiers picked for the bundle's items, handed on with IncludedProducts.</summary>
        public Dictionary<Product, List<Modifier>> BundleModifiers { get; set; }

        /// <summary>The active modifier groups of the product being added, ordered by position.</summary>
        public List<ProductModifierGroup> SelectedProductModifierGroups { get; set; }

        /// <summary>The OVO QRIS dialog on screen, so the inquiry result can reach it.</summary>
        public OvoQrisDialogViewModel CurrentOvoQrisDialogViewModel { get; set; }

        /// <summary>The merchant settings of the card payment (cyleTec Pay) service; its properties hold the staff PIN and transaction URL.</summary>
        public StoreMerchantSetting PaymentStoreMerchantSettings { get; set; }

        /// <summary>The online order that the new-order dialog sent to the online order list for review.</summary>
        public Guid OrderIdToReview { get; set; }

        public bool ShowingNewOrderDialog { get; set; }

        /// <summary>True while the new online order sound should play; the view listens to the change.</summary>
        public bool IsPlayingNotification
        {
            get { return _isPlayingNotification; }
            set
            {
                _isPlayingNotification = value;
                OnPropertyChanged("IsPlayingNotification");
            }
        }

        /// <summary>Online orders (orders carrying an online order state) of this outlet, as last read.</summary>
        public List<Order> AllOnlineOrders
        {
            get { return _allOnlineOrders; }
            set
            {
                _allOnlineOrders = value ?? new List<Order>();
                OnPropertyChanged("AllOnlineOrders");
            }
        }

        /// <summary>
        /// Whether the express timer runs; ExpressCartViewModel starts it while the cart lives and stops it on
        /// dispose. Only its running state is kept.
        /// </summary>
        public bool IsExpressTimerRunning { get; private set; }

        public void StartExpressTimer()
        {
            IsExpressTimerRunning = true;
        }

        public void DisposeExpressTimer()
        {
            IsExpressTimerRunning = false;
        }

        #endregion

        #region Cloud calls

        /// <summary>
        /// Runs a cloud call with a cut-off (15 seconds unless given, as CheckTopUp uses); a timeout, a network
        /// error or a rejected request gives null.
        /// </summary>
        private async Task<T> CallCloudAsync<T>(string name, Func<CancellationTokenSource, Task<T>> call, int seconds = 15) where T : class
        {
            try
            {
                var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(seconds));
                return await call(cancellationTokenSource);
            }
            catch (Exception ex)
            {
                Logger.Error(name + " | " + ex.Message, ex);
                return null;
            }
        }

        private IStoreRestRepository StoreRestRepository
        {
            get { return Container.Current.Resolve<IStoreRestRepository>(); }
        }

        private IPaymentRestRepository PaymentRestRepository
        {
            get { return Container.Current.Resolve<IPaymentRestRepository>(); }
        }

        public Task<GetDraftOrderStatusResponse> GetDraftOrderStatus(Guid orderId)
        {
            var request = new GetDraftOrderStatusRequest() { OrderId = orderId };
            return CallCloudAsync("GetDraftOrderStatus", cts => StoreRestRepository.GetDraftOrderStatus(request, cts));
        }

        public Task<GetOnlineOrderPriceResponse> GetOnlineOrderPrice(GetOnlineOrderPriceRequest request)
        {
            return CallCloudAsync("GetOnlineOrderPrice", cts => StoreRestRepository.GetOnlineOrderPrice(request, cts));
        }

        /// <summary>Asks the cloud which of the promotions the customer may still use (usage limits); null when there is no answer.</summary>
        public Task<CheckPromotionResponse> CheckPromotionValid(List<Guid> promotionIds, Guid customerId)
        {
            var parameter = new PromoLimitParameter() { PromotionIds = promotionIds, CustomerId = customerId };
            return CallCloudAsync("CheckPromotionValid", cts => StoreRestRepository.CheckPromotionValid(parameter, cts));
        }

        public Task<CreateOnlineOrderFulfillmentResponse> ChangeDriver(Guid orderId)
        {
            var parameter = new GetOnlineOrderParameter() { OrderId = orderId };
            return CallCloudAsync("ChangeDriver", cts => StoreRestRepository.ChangeDriver(parameter, cts));
        }

        public Task<CheckInTransitStatusResponse> CheckInTransitStatus(Guid orderId)
        {
            var parameter = new GetOnlineOrderParameter() { OrderId = orderId };
            return CallCloudAsync("CheckInTransitStatus", cts => StoreRestRepository.CheckInTransitStatus(parameter, cts));
        }

        public Task<CreateOnlineOrderFulfillmentResponse> ChangeO2OTable(Guid orderId, Guid tableId, string tableName)
        {
            var parameter = new ChangeO2OTableParameter() { OrderId = orderId, TableId = tableId, TableName = tableName };
            return CallCloudAsync("ChangeO2OTable", cts => StoreRestRepository.ChangeO2OTable(parameter, cts));
        }

        public Task<SendReceiptViaWhatsAppResponse> SendReceiptViaWhatsApp(Guid orderId, string phoneNumber, string name)
        {
            var request = new SendReceiptViaWhatsAppRequest() { OrderId = orderId, PhoneNumber = phoneNumber, Name = name };
            return CallCloudAsync("SendReceiptViaWhatsApp", cts => StoreRestRepository.SendReceiptViaWhatsApp(request, cts));
        }

        /// <summary>The product with the SKU in parameter.Status, looked up on the cloud (large data online mode).</summary>
        public Task<Product> GetProductBySku(CheckInTransitStatusResponse parameter)
        {
            return CallCloudAsync("GetProductBySku", cts => StoreRestRepository.GetProductBySku(parameter, cts));
        }

        public Task<GetProductForInventoryModuleResponse> GetProductForInventoryModule(GetProductForInventoryModuleRequest request)
        {
            return CallCloudAsync("GetProductForInventoryModule", cts => StoreRestRepository.GetProductForInventoryModule(request, cts), 30);
        }

        /// <summary>Checks on the cloud whether a customer with the phone number exists; the reply's ErrorMessage says so.</summary>
        public Task<CheckExistingCustomerResponse> CheckExistingCustomer(CheckExistingCustomerRequest request)
        {
            return CallCloudAsync("CheckExistingCustomer", cts => StoreRestRepository.CheckExistingCustomer(request, cts));
        }

        /// <summary>Mails a report (the dialogs send their exceptions this way).</summary>
        public Task<SendEmailResponse> SendEmailCore(SendEmailParameter parameter)
        {
            return CallCloudAsync("SendEmail", cts => StoreRestRepository.SendEmail(parameter, cts));
        }

        private OtpParameter CreateOtpParameter(Guid userId)
        {
            var parameter = new OtpParameter();
            parameter.UserId = userId;
            parameter.Reason = ElevationReason;
            if (CommerceAppSettings.Store != null)
                parameter.StoreId = CommerceAppSettings.Store.StoreId.ToString();
            if (ActiveUser != null)
                parameter.RequestedBy = ActiveUser.UserName;
            parameter.Outlet = CommerceAppSettings.OutletId;
            if (CommerceAppSettings.Register != null)
                parameter.Register = CommerceAppSettings.Register.Name;
            return parameter;
        }

        /// <summary>Asks the cloud to send the user a one-time PIN.</summary>
        public async Task<bool> RequestOtp(Guid userId)
        {
            try
            {
                return await StoreRestRepository.RequestOtp(CreateOtpParameter(userId));
            }
            catch (Exception ex)
            {
                Logger.Error("RequestOtp | " + ex.Message, ex);
                return false;
            }
        }

        /// <summary>Checks a one-time PIN (its hash) on the cloud; with markUsed the PIN is spent.</summary>
        public async Task<bool> ValidateOtp(Guid userId, string pinHash, bool markUsed = false)
        {
            try
            {
                var parameter = CreateOtpParameter(userId);
                parameter.PinHash = pinHash;
                parameter.MarkUsed = markUsed;
                return await StoreRestRepository.ValidateOtp(parameter);
            }
            catch (Exception ex)
            {
                Logger.Error("ValidateOtp | " + ex.Message, ex);
                return false;
            }
        }

        #endregion

        #region Online orders

        private static readonly string[] FinishedOnlineOrderStates = new string[] { "completed", "reject" };

        /// <summary>
        /// A new online order is scheduled when it is to be processed later than ScheduleOrderTime minutes
        /// from now (120 by default), the rule NewOnlineOrderDialogViewModel.OnOrderLoaded applies.
        /// </summary>
        private bool IsScheduledOnlineOrder(Order order)
        {
            int scheduleOrderTime = 120;
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.ScheduleOrderTime > 0)
            {
                scheduleOrderTime = CommerceAppSettings.GeneralSettings.ScheduleOrderTime;
            }
            return order.ProcessedDate.HasValue && order.ProcessedDate.Value > DateTime.Now.AddMinutes(scheduleOrderTime);
        }

        private static string GetOnlineOrderState(Order order)
        {
            var state = order.MetaFieldsModel.OnlineOrderState;
            return state != null ? state.CurrentState : null;
        }

        /// <summary>This device takes online orders when the setting allows it and it is neither a point of order nor a kitchen display.</summary>
        public bool CanAcceptOnlineOrder()
        {
            return CommerceAppSettings.GeneralSettings != null
                && CommerceAppSettings.GeneralSettings.CanAcceptNewOnlineOrder
                && PointOfSaleDevice == null
                && !IsKitchenDisplay();
        }

        /// <summary>Reads the online orders kept on this device (orders with an online order state) into AllOnlineOrders.</summary>
        private async Task<List<Order>> LoadLocalOnlineOrdersAsync()
        {
            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Channel", FilterOperator.IsNotEqualTo, "pos"));
            if (!string.IsNullOrEmpty(CommerceAppSettings.OutletId))
            {
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, Guid.Parse(CommerceAppSettings.OutletId)));
            }

            var result = await OrderRepository.GetAllAsync(parameter);
            var orders = result.Items.Where(o => o.MetaFieldsModel.OnlineOrderState != null).OrderByDescending(o => o.CreatedDate).ToList();
            AllOnlineOrders = orders;
            return orders;
        }

        /// <summary>
        /// Keeps an order DTO (from the cloud or a pending DTO file) on this device: a new order is inserted with
        /// its lines and payments, a known one takes the DTO's status, meta fields (the online order state) and
        /// amounts, and the lines and payments it lacks.
        /// </summary>
        private async Task<Order> StoreOrderFromDtoAsync(OrderDTO orderDto)
        {
            Guid outletId = string.IsNullOrEmpty(CommerceAppSettings.OutletId) ? Guid.Empty : Guid.Parse(CommerceAppSettings.OutletId);
            Guid registerId = string.IsNullOrEmpty(CommerceAppSettings.RegisterId) ? Guid.Empty : Guid.Parse(CommerceAppSettings.RegisterId);
            var order = new DTOService().ConvertDTOToOrder(orderDto, outletId, registerId);

            var orderRepository = OrderRepository;
            var orderDetailRepository = OrderDetailRepository;
            var localOrder = await orderRepository.GetSingleAsync(order.OrderId);
            if (localOrder == null)
            {
                orderRepository.Insert(order);
                localOrder = order;
            }
            else
            {
                localOrder = orderRepository.EntityContainer.AttachEntity(localOrder) as Order;
                localOrder.Status = order.Status;
                localOrder.PaymentStatus = order.PaymentStatus;
                localOrder.MetaFields = order.MetaFields;
                localOrder.ProcessedDate = order.ProcessedDate;
                localOrder.TotalAmount = order.TotalAmount;
                localOrder.ModifiedDate = DateTime.Now;
                localOrder.EntityAspect.EntityState = EntityState.Modified;
                orderRepository.Update(localOrder);
            }

            foreach (var orderDetail in order.OrderDetails.ToList())
            {
                if (await orderDetailRepository.GetSingleAsync(orderDetail.OrderDetailId) == null)
                {
                    orderDetailRepository.Insert(orderDetail);
                }
            }

            var transactionRepository = ResolveRepository<ITransactionRepository>(() => new TransactionRepository(new EntityContainer()));
            foreach (var transaction in order.Transactions.ToList())
            {
                if (await transactionRepository.GetSingleAsync(transaction.TransactionId) == null)
                {
                    transactionRepository.Insert(transaction);
                }
            }

            await orderRepository.SaveChangesAsync();
            await orderDetailRepository.SaveChangesAsync();
            await transactionRepository.SaveChangesAsync();
            return localOrder;
        }

        /// <summary>Fetches one online order from the cloud and keeps it on this device; null when the cloud does not answer.</summary>
        private async Task<Order> FetchOnlineOrderAsync(string orderId)
        {
            Guid id;
            if (!Guid.TryParse(orderId, out id))
                return null;

            var parameter = new GetOnlineOrderParameter() { OrderId = id };
            var orderDto = await CallCloudAsync("GetOnlineOrderFromOrderId", cts => StoreRestRepository.GetOnlineOrderFromOrderId(parameter, cts));
            if (orderDto == null)
                return null;

            try
            {
                var order = await StoreOrderFromDtoAsync(orderDto);
                await LoadLocalOnlineOrdersAsync();
                return order;
            }
            catch (Exception ex)
            {
                Logger.Error("FetchOnlineOrder | " + orderId, ex);
                return null;
            }
        }

        /// <summary>Gets this outlet's online orders from the cloud and keeps them; null when the cloud gives none.</summary>
        public async Task<List<Order>> RefreshOnlineOrders()
        {
            if (string.IsNullOrEmpty(CommerceAppSettings.OutletId))
                return null;

            var parameter = new GetNewOnlineOrdersParameter() { OutletId = Guid.Parse(CommerceAppSettings.OutletId) };
            var response = await CallCloudAsync("GetOnlineOrders", cts => StoreRestRepository.GetOnlineOrders(parameter, cts), 30);
            if (response == null || response.Orders == null)
                return null;

            try
            {
                foreach (var orderDto in response.Orders)
                {
                    await StoreOrderFromDtoAsync(orderDto);
                }
                var orders = await LoadLocalOnlineOrdersAsync();
                RaisePropertyChange("ReloadOnlineOrder");
                return orders;
            }
            catch (Exception ex)
            {
                Logger.Error("RefreshOnlineOrders", ex);
                return null;
            }
        }

        /// <summary>Online orders in progress: not finished and not waiting for their scheduled time.</summary>
        public async Task<List<Order>> GetOnlineOrder()
        {
            var orders = await LoadLocalOnlineOrdersAsync();
            return orders.Where(o => !FinishedOnlineOrderStates.Contains(GetOnlineOrderState(o))
                && !(GetOnlineOrderState(o) == "new" && IsScheduledOnlineOrder(o))).ToList();
        }

        /// <summary>New online orders to be processed later than the schedule window.</summary>
        public async Task<List<Order>> GetScheduledOrder()
        {
            var orders = await LoadLocalOnlineOrdersAsync();
            return orders.Where(o => GetOnlineOrderState(o) == "new" && IsScheduledOnlineOrder(o)).ToList();
        }

        /// <summary>Online orders that are completed or rejected.</summary>
        public async Task<List<Order>> GetHistoryOrder()
        {
            var orders = await LoadLocalOnlineOrdersAsync();
            return orders.Where(o => FinishedOnlineOrderStates.Contains(GetOnlineOrderState(o))).ToList();
        }

        /// <summary>Saves an online order state the cloud answered onto the order kept on this device.</summary>
        private async Task ApplyOnlineOrderStateAsync(Order order, OnlineOrderState state)
        {
            if (order == null || state == null)
                return;

            var repository = OrderRepository;
            order.MetaFieldsModel.OnlineOrderState = state;
            order.MetaFieldsModel.Update(order, "MetaFields");
            if (order.IsAddedOrDetached())
            {
                order = repository.EntityContainer.AttachEntity(order) as Order;
            }
            if (order.EntityAspect.EntityState != EntityState.Added)
            {
                order.EntityAspect.EntityState = EntityState.Modified;
            }
            repository.Update(order);
            await repository.SaveChangesAsync();
        }

        /// <summary>
        /// Moves an online order to another state on the cloud (process, ready, completed, reject). Gives the
        /// cloud's error text, "Changed" when another user changed the state first, or null on success; the
        /// state the cloud answers is kept on the order.
        /// </summary>
        public async Task<string> UpdateOnlineOrderStatus(Order order, string status, string rejectReason = null)
        {
            var parameter = new UpdateOnlineOrderParameter();
            parameter.OrderId = order.OrderId;
            parameter.OldStatus = GetOnlineOrderState(order);
            parameter.Status = status;
            parameter.Date = DateTime.UtcNow;
            parameter.RejectReason = rejectReason;
            parameter.ServerId = order.ServerId;
            if (!string.IsNullOrEmpty(CommerceAppSettings.RegisterId))
                parameter.RegisterId = Guid.Parse(CommerceAppSettings.RegisterId);

            var response = await CallCloudAsync("UpdateOnlineOrderStatus", cts => StoreRestRepository.UpdateOnlineOrderStatus(parameter, cts));
            if (response == null)
                return "Failed to update the online order. Please check your Internet connection.";

            if (string.IsNullOrEmpty(response.ErrorMessage) || response.ErrorMessage == "Changed")
            {
                try
                {
                    await ApplyOnlineOrderStateAsync(order, response.OnlineOrderState);
                    await LoadLocalOnlineOrdersAsync();
                }
                catch (Exception ex)
                {
                    Logger.Error("UpdateOnlineOrderStatus | saving state of " + order.OrderId, ex);
                }
            }
            return response.ErrorMessage;
        }

        /// <summary>Gets the delivery data (driver, tracking) of an online order and keeps the state the cloud answers.</summary>
        public async Task<UpdateOnlineOrderResponse> GetDeliveryData(Order order)
        {
            var parameter = new GetOnlineOrderParameter() { OrderId = order.OrderId };
            var response = await CallCloudAsync("GetDeliveryData", cts => StoreRestRepository.GetDeliveryData(parameter, cts));
            if (response != null && response.OnlineOrderState != null)
            {
                try
                {
                    await ApplyOnlineOrderStateAsync(order, response.OnlineOrderState);
                }
                catch (Exception ex)
                {
                    Logger.Error("GetDeliveryData | saving state of " + order.OrderId, ex);
                }
            }
            return response;
        }

        /// <summary>
        /// Sends the POS's changes of an online order (the order, its lines and its discount property, as the
        /// callers gather them) to the cloud.
        /// </summary>
        public Task<UpdateOnlineOrderFromPosResponse> UpdateOnlineOrderFromPos(IList<IEntity> entities)
        {
            var order = entities.OfType<Order>().FirstOrDefault();
            if (order == null)
                return Task.FromResult<UpdateOnlineOrderFromPosResponse>(null);

            var orderDto = new DTOService().ConvertToDTO(order);
            var orderDetailIds = entities.OfType<OrderDetail>().Select(o => o.OrderDetailId).ToList();
            if (orderDetailIds.Any() && orderDto.OrderDetails != null)
            {
                orderDto.OrderDetails = orderDto.OrderDetails.Where(o => orderDetailIds.Contains(o.OrderDetailId)).ToList();
            }
            return UpdateOnlineOrderFromPosCore(orderDto, false);
        }

        /// <summary>
        /// Sends an online order DTO to the cloud. When the cloud can't be reached and the call is not already a
        /// retry from the task list, the DTO waits there as a pending "OnlineOrder" task (TaskListViewModel
        /// and the submit sync send those again).
        /// </summary>
        public async Task<UpdateOnlineOrderFromPosResponse> UpdateOnlineOrderFromPosCore(OrderDTO orderDto, bool isRetry)
        {
            var request = new UpdateOnlineOrderFromPosRequest() { OrderDto = orderDto };
            var response = await CallCloudAsync("UpdateOnlineOrderFromPos", cts => StoreRestRepository.UpdateOnlineOrderFromPos(request, cts), 30);
            if (response == null && !isRetry)
            {
                await CreateFailedSyncData(SimpleJson.SerializeObject(orderDto), "Failed update of online order", "cloud", "Cloud", "cloud", "OnlineOrder");
            }
            return response;
        }

        /// <summary>
        /// Shows the next new online order (not scheduled) in the new-order dialog. Silent, or while the
        /// outlet needs an open register shift and none is open, the dialog waits (PendingShowOnlineOrderDialog)
        /// for the product list to show it.
        /// </summary>
        public async void ShowNewOnlineOrderDialog(bool silent)
        {
            if (!CanAcceptOnlineOrder())
                return;

            var order = AllOnlineOrders.FirstOrDefault(o => GetOnlineOrderState(o) == "new" && !IsScheduledOnlineOrder(o));
            if (order == null)
                return;

            var outletSettings = CommerceAppSettings.OutletSettings;
            bool needsShift = outletSettings != null && outletSettings.OutletCustomSettingModel.EnableRegisterShift;
            if (silent || (needsShift && !await IsAnyRegisterShiftOpen(false)))
            {
                PendingShowOnlineOrderDialog = true;
                return;
            }

            ServiceProvider.GetService<IViewService>().RunOnUIThread(() => ShowNewOrderDialog(order.OrderId), 0);
        }

        /// <summary>Gets the online orders from the cloud, counts the new ones on the online order label and shows the first (the interval check; the selling screen's check on a user change only counts them, silent).</summary>
        public async void CheckNewOnlineOrders(bool silent = true)
        {
            var orders = await RefreshOnlineOrders();
            if (orders == null)
                return;

            var newOrders = orders.Where(o => GetOnlineOrderState(o) == "new" && !IsScheduledOnlineOrder(o)).ToList();
            OnlineOrderLabel = newOrders.Count;
            if (newOrders.Any() && !silent)
            {
                ShowNewOnlineOrderDialog(false);
            }
        }

        /// <summary>Checks for new online orders every minute (GeneralSetting.EnableOnlineOrderingIntervalChecking).</summary>
        public void StartOnlineOrderTime()
        {
            StopOnlineOrderTimer();
            _onlineOrderTimer = new System.Threading.Timer(o =>
            {
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() => CheckNewOnlineOrders(false), 0);
            }, null, TimeSpan.FromMinutes(1), TimeSpan.FromMinutes(1));
        }

        public void StopOnlineOrderTimer()
        {
            if (_onlineOrderTimer != null)
            {
                _onlineOrderTimer.Dispose();
                _onlineOrderTimer = null;
            }
        }

        /// <summary>A push told of a new online order ("O2O"): it is fetched, kept, counted and shown.</summary>
        public async void HandleOnlineOrder(string orderId)
        {
            var order = await FetchOnlineOrderAsync(orderId);
            if (order == null)
                return;

            RaisePropertyChange("ReloadOnlineOrder");
            if (GetOnlineOrderState(order) == "new" && !IsScheduledOnlineOrder(order))
            {
                OnlineOrderLabel = OnlineOrderLabel + 1;
                ShowNewOnlineOrderDialog(!IsNavigatedToDrawer);
            }
        }

        /// <summary>A push told that an online order changed ("O2OUpdate"): it is fetched again and the lists reload.</summary>
        public async void UpdateOnlineOrderStateFromNotification(Notification notification)
        {
            if (notification == null || notification.UserInfo == null || !notification.UserInfo.ContainsKey("O2OUpdate"))
                return;

            var order = await FetchOnlineOrderAsync(notification.UserInfo["O2OUpdate"].ToString());
            if (order != null)
            {
                RaisePropertyChange("ReloadOnlineOrder");
            }
        }

        private void ShowOnlineOrderMessage(Order order, string format)
        {
            var message = string.Format(format, order.OrderReference);
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                if (MessagePresenter != null)
                    MessagePresenter.Show(message, "Online Order");
            }, 0);
        }

        /// <summary>A push told that the customer will pay an online order in the store ("PayInStore").</summary>
        public async void ShowPayInStoreNotif(string orderId)
        {
            var order = await FetchOnlineOrderAsync(orderId);
            if (order == null)
                return;

            RaisePropertyChange("ReloadOnlineOrder");
            ShowOnlineOrderMessage(order, "The customer of order {0} will pay in store.");
        }

        /// <summary>A push told that the delivery of an online order was cancelled ("CancelFulfillment").</summary>
        public async void ShowCancelFulfillmentStoreNotif(string orderId)
        {
            var order = await FetchOnlineOrderAsync(orderId);
            if (order == null)
                return;

            RaisePropertyChange("ReloadOnlineOrder");
            ShowOnlineOrderMessage(order, "The delivery of order {0} has been cancelled.");
        }

        #endregion

        #region Orders

        /// <summary>
        /// Whether an order of the point of order was finished (completed or voided) on the POS: CheckOrderAsync
        /// settles it against the POS's orders, and a settled order is taken out of the list it was in.
        /// </summary>
        public async Task<bool> CheckOrder(Order order)
        {
            var orders = new List<Order>() { order };
            await CheckOrderAsync(orders);
            return !orders.Contains(order);
        }

        /// <summary>Settles the point-of-order orders against the POS's orders, taking the finished ones out of the list.</summary>
        public Task<bool> CheckOrder(List<Order> orders)
        {
            return CheckOrderAsync(orders);
        }

        /// <summary>
        /// Marks the order kept on this device paid and completed (a reserved order keeps its status), fires
        /// its lines unless it is a dine-in order outside express mode, and saves; as TransactionViewModel does
        /// after a payment.
        /// </summary>
        public async Task<bool> UpdateLocalOrder(OrderData orderData, bool markPartial = false)
        {
            try
            {
                orderData.Order.MetaFieldsModel.Update(orderData.Order, "MetaFields");
                if (orderData.Order.Status != "reserved")
                {
                    orderData.Order.Status = "completed";
                }
                orderData.Order.PaymentStatus = markPartial ? "partially_paid" : "paid";

                if (orderData.Order.IsAddedOrDetached())
                    OrderViewModel.OrderRepository.Insert(orderData.Order);
                else
                    OrderViewModel.OrderRepository.Update(orderData.Order);

                if (orderData.Order.StatusProcessed != ExpressOrderTypeListViewModel.DineIn.Value || this.IsExpress())
                {
                    foreach (var orderDetail in orderData.Order.OrderDetails.ToList())
                    {
                        orderDetail.FulfillmentStatus = "fire";
                        orderDetail.MetaFieldsModel.FireDate = DateTime.Now;
                        orderDetail.MetaFieldsModel.Update(orderDetail, "MetaFields");
                        orderDetail.OrderDetailPropertiesModel.Update(orderDetail, "Properties");
                        if (orderDetail.IsAddedOrDetached())
                            OrderViewModel.OrderDetailRepository.Insert(orderDetail);
                        else
                            OrderViewModel.OrderDetailRepository.Update(orderDetail);
                    }
                }

                await OrderViewModel.OrderTransactionRepository.SaveChangesAsync();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("UpdateLocalOrder | " + orderData.Order.OrderId, ex);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the order tables after the database was found corrupt: they are dropped and created again,
        /// the orders still waiting in pending DTO files (order_*.pending.txt) go back in, and with fromServer the
        /// OrderAndTransaction channel syncs again from the start so the orders the cloud holds come back too.
        /// </summary>
        public async Task<bool> DropAndRefillTableFromDto(bool fromServer)
        {
            var orderTypes = new Type[] { typeof(Order), typeof(OrderDetail), typeof(OrderProperty), typeof(OrderDetailProperty), typeof(Transaction) };
            try
            {
                var connection = ServiceProvider.GetService<Intersoft.AppFramework.Services.ISQLiteService>().OpenDefaultConnection();
                foreach (var type in orderTypes)
                {
                    await connection.ExecuteAsync("DROP TABLE IF EXISTS [" + type.Name + "]");
                }
                await connection.CreateTablesAsync(orderTypes);

                var storage = MobileService.LocalStorage;
                foreach (var file in await storage.GetFilesAsync(PENDING_DTO_FILE_PATTERN, LocalFolderKind.Data))
                {
                    var json = await storage.ReadTextFileAsync(file.Name, LocalFolderKind.Data);
                    var orderDto = string.IsNullOrEmpty(json) ? null : SimpleJson.DeserializeObject<OrderDTO>(json);
                    if (orderDto != null && orderDto.OrderId != Guid.Empty)
                    {
                        await StoreOrderFromDtoAsync(orderDto);
                    }
                }

                if (fromServer)
                {
                    var channel = SynchronizationService.GetSynchronizationChannel("OrderAndTransaction");
                    if (channel != null)
                    {
                        SynchronizationService.ClearLastSyncDate(channel);
                        await channel.Start(SynchronizeAction.Refresh);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("DropAndRefillTableFromDto", ex);
                return false;
            }
        }

        /// <summary>The tables that open orders occupy (logout is refused while there are any).</summary>
        public Task<List<Table>> GetOpenTable()
        {
            return OrderViewModel.GetActiveTables();
        }

        /// <summary>
        /// A select parameter for data kept per outlet (collections, manual sorts): rows of no outlet or of this
        /// outlet; with excludeDeleted, deleted rows are left out.
        /// </summary>
        public SelectParameter GetOutletSelectParameter(bool excludeDeleted)
        {
            var parameter = new SelectParameter();
            if (excludeDeleted)
            {
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            }

            var outletFilter = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
            outletFilter.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, null));
            if (!string.IsNullOrEmpty(CommerceAppSettings.OutletId))
            {
                outletFilter.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, Guid.Parse(CommerceAppSettings.OutletId)));
            }
            parameter.QueryDescriptor.FilterDescriptors.Add(outletFilter);
            return parameter;
        }

        /// <summary>Gets the orders and transactions from the cloud (reservations changed on another device).</summary>
        public async Task<bool> SyncOrderAndTransaction()
        {
            var channel = SynchronizationService.GetSynchronizationChannel("OrderAndTransaction");
            if (channel != null)
            {
                await channel.Start(SynchronizeAction.Refresh);
            }
            return true;
        }

        public Task SyncCustomer()
        {
            return SyncSpecificChannel("Customer");
        }

        /// <summary>Today's cloud kitchen orders of this outlet, for the driver screens (they listen to CloudKitchenOrders).</summary>
        public async void GetCloudKitchenOrder()
        {
            try
            {
                var parameter = new GetCloudKitchensParameter() { OrderDate = DateTime.Today };
                if (!string.IsNullOrEmpty(CommerceAppSettings.OutletId))
                    parameter.OutletId = Guid.Parse(CommerceAppSettings.OutletId);

                var result = await Container.Current.Resolve<ICloutKitchenRepository>().GetOrders(parameter);
                if (result == null || result.Orders == null)
                    return;

                var dtoService = new DTOService();
                var outletId = string.IsNullOrEmpty(CommerceAppSettings.OutletId) ? Guid.Empty : Guid.Parse(CommerceAppSettings.OutletId);
                var registerId = string.IsNullOrEmpty(CommerceAppSettings.RegisterId) ? Guid.Empty : Guid.Parse(CommerceAppSettings.RegisterId);
                CloudKitchenOrders = result.Orders.Select(o => dtoService.ConvertDTOToOrder(o, outletId, registerId)).ToList();
                OnPropertyChanged("CloudKitchenOrders");
            }
            catch (Exception ex)
            {
                Logger.Error("GetCloudKitchenOrder", ex);
            }
        }

        /// <summary>An order to print on a test page: one line named "Test Print", by the active user, at this outlet.</summary>
        public OrderData GenerateTestOrderData()
        {
            var order = new Order();
            order.OrderId = Guid.NewGuid();
            order.OrderReference = "TEST";
            order.Channel = "pos";
            order.Status = "completed";
            order.OrderDate = DateTime.Now;
            order.CreatedDate = DateTime.Now;
            order.ModifiedDate = DateTime.Now;
            if (!string.IsNullOrEmpty(CommerceAppSettings.OutletId))
                order.OutletId = Guid.Parse(CommerceAppSettings.OutletId);
            if (ActiveUser != null)
                order.CashierId = ActiveUser.UserId;

            var orderDetail = new OrderDetail();
            orderDetail.OrderDetailId = Guid.NewGuid();
            orderDetail.OrderId = order.OrderId;
            orderDetail.ProductGenericName = "Test Print";
            orderDetail.Quantity = 1;
            orderDetail.BasePrice = 0;
            orderDetail.FulfillmentStatus = "fire";

            var orderViewModel = new OrderViewModel();
            orderViewModel.Order = order;
            orderViewModel.Items = new List<OrderDetail>() { orderDetail };
            orderViewModel.UpdateCalculation(false, false, false, false, true);
            return GeneratePrintData(orderViewModel);
        }

        #endregion

        #region POS / POO / kitchen display links

        /// <summary>The POS passes a fulfillment change (UpdateOrderDetailFulfillmentStatusModel list, as JSON) on to its points of order.</summary>
        public async void SendUpdateOrderDetailFulfillmentToPoo(string data)
        {
            if (PointOfOrderDevices == null)
                return;
            foreach (var device in PointOfOrderDevices.ToList())
            {
                await SendToPointOfOrderAsync(device, data, SEND_ORDER_DETAIL_FULFILLMENT, true, false);
            }
        }

        /// <summary>The POS passes a fulfillment change on to the kitchen displays, except the one it came from.</summary>
        public async void SendUpdateOrderDetailFulfillmentToKD(string data, string sender)
        {
            foreach (var device in KitchenDisplayDevices.ToList())
            {
                if (device.Address != sender)
                {
                    await SendToKitchenDisplayAsync(device, data, SEND_ORDER_DETAIL_FULFILLMENT, true, false);
                }
            }
        }

        /// <summary>
        /// Tells the other devices that reservations changed (REFRESH_RESERVATION: each syncs its orders): a
        /// point of order tells its POS, the POS tells its points of order and, with toKitchenDisplays, the
        /// kitchen displays. isSilent and autoRetry are those of the socket sends (SendToPointOfSaleAsync, ...).
        /// </summary>
        public async void SendRefreshReservation(object data, bool isSilent, bool autoRetry, bool toKitchenDisplays)
        {
            if (PointOfSaleDevice != null)
            {
                await SendToPointOfSaleAsync(data, REFRESH_RESERVATION, isSilent, autoRetry);
                return;
            }

            if (PointOfOrderDevices != null)
            {
                foreach (var device in PointOfOrderDevices.ToList())
                {
                    await SendToPointOfOrderAsync(device, data, REFRESH_RESERVATION, isSilent, autoRetry);
                }
            }

            if (toKitchenDisplays)
            {
                foreach (var device in KitchenDisplayDevices.ToList())
                {
                    await SendToKitchenDisplayAsync(device, data, REFRESH_RESERVATION, isSilent, autoRetry);
                }
            }
        }

        #endregion

        #region Register shift and clock

        /// <summary>Reads the register shift of this register that is still open (no ClosedDate) into CommerceAppSettings.OpenRegisterShift.</summary>
        public async Task<bool> LoadOpenRegisterShift()
        {
            if (string.IsNullOrEmpty(CommerceAppSettings.RegisterId))
            {
                CommerceAppSettings.OpenRegisterShift = null;
                return false;
            }

            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("RegisterId", FilterOperator.IsEqualTo, Guid.Parse(CommerceAppSettings.RegisterId)));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("ClosedDate", FilterOperator.IsEqualTo, null));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            parameter.QueryDescriptor.SortDescriptors.Add(new SortDescriptor("OpenDate", ListSortDirection.Descending));

            var repository = ResolveRepository<IRegisterShiftRepository>(() => new RegisterShiftRepository(new EntityContainer()));
            var result = await repository.GetAllAsync(parameter);
            CommerceAppSettings.OpenRegisterShift = result.Items.FirstOrDefault();
            return CommerceAppSettings.OpenRegisterShift != null;
        }

        /// <summary>Whether this register has an open shift; with showMessage the user is told to open one when it has none.</summary>
        public async Task<bool> IsAnyRegisterShiftOpen(bool showMessage)
        {
            var isOpen = await LoadOpenRegisterShift();
            if (!isOpen && showMessage && MessagePresenter != null)
            {
                MessagePresenter.Show("Please open a register shift first.");
            }
            return isOpen;
        }

        /// <summary>
        /// With register shifts on: without an open shift the register-closed screen comes; with one, the
        /// active user is applied again (or the user switcher opens when there is none).
        /// </summary>
        public async void CheckRegisterShift()
        {
            if (!await IsAnyRegisterShiftOpen(false))
            {
                if (NavigationService != null)
                    await NavigationService.NavigateAsync<RegisterClosedViewModel>(new NavigationParameter { NavigationMode = NavigationMode.New });
            }
            else if (ActiveUser == null)
            {
                ShowChangeUser();
            }
            else
            {
                await ChangeUser(ActiveUser);
            }
        }

        /// <summary>
        /// A register should have one open shift at most. When several shifts of one register have no
        /// ClosedDate, the newest stays open and each older one is closed at the time the shift after it was
        /// opened. Returns whether any shift was closed.
        /// </summary>
        public async Task<bool> EnsureAndFixRegisterShiftCloseAnomaly(List<RegisterShift> openShifts)
        {
            var repository = ResolveRepository<IRegisterShiftRepository>(() => new RegisterShiftRepository(new EntityContainer()));
            bool changed = false;
            foreach (var registerShifts in openShifts.Where(o => !o.ClosedDate.HasValue).GroupBy(o => o.RegisterId))
            {
                var ordered = registerShifts.OrderBy(o => o.OpenDate).ToList();
                for (int i = 0; i < ordered.Count - 1; i++)
                {
                    var shift = repository.EntityContainer.AttachEntity(ordered[i]) as RegisterShift;
                    shift.ClosedDate = ordered[i + 1].OpenDate;
                    shift.ModifiedDate = DateTime.Now;
                    if (ActiveUser != null)
                        shift.ModifiedBy = ActiveUser.UserName;
                    shift.EntityAspect.EntityState = EntityState.Modified;
                    repository.Update(shift);
                    ordered[i].ClosedDate = shift.ClosedDate;
                    changed = true;
                }

                var open = ordered.Last();
                if (CommerceAppSettings.OpenRegisterShift != null && CommerceAppSettings.RegisterId == open.RegisterId.ToString()
                    && CommerceAppSettings.OpenRegisterShift.RegisterShiftId != open.RegisterShiftId)
                {
                    CommerceAppSettings.OpenRegisterShift = open;
                }
            }

            if (changed)
            {
                await repository.SaveChangesAsync();
            }
            return changed;
        }

        /// <summary>An activity (transaction) of the register shift by the active user, e.g. a cash adjustment for a gift card top-up.</summary>
        public RegisterShiftTransaction GenerateRegisterShiftActivity(RegisterShift registerShift, string type, decimal amount, string notes)
        {
            var userName = ActiveUser != null ? ActiveUser.UserName : "";
            var transaction = new RegisterShiftTransaction();
            transaction.RegisterShiftTransactionId = Guid.NewGuid();
            transaction.RegisterShiftId = registerShift.RegisterShiftId;
            transaction.Type = type;
            transaction.Amount = amount;
            transaction.Notes = notes;
            if (ActiveUser != null)
                transaction.UserId = ActiveUser.UserId;
            transaction.TransactionDate = DateTime.Now;
            transaction.CreatedBy = userName;
            transaction.CreatedDate = DateTime.Now;
            transaction.ModifiedBy = userName;
            transaction.ModifiedDate = DateTime.Now;
            transaction.IsDeleted = false;
            return transaction;
        }

        /// <summary>
        /// Clocks the user out of this register: the usage history still open (no LoggedOutDate) is closed,
        /// and the user leaves the register if active. Every caller passes false for the flag.
        /// </summary>
        public async Task ClockOut(User user, bool flag)
        {
            if (user == null)
                return;

            try
            {
                var repository = ResolveRepository<IRegisterUsageHistoryRepository>(() => new RegisterUsageHistoryRepository(new EntityContainer()));
                var parameter = new SelectParameter();
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("UserId", FilterOperator.IsEqualTo, user.UserId));
                parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("LoggedOutDate", FilterOperator.IsEqualTo, null));
                if (!string.IsNullOrEmpty(CommerceAppSettings.RegisterId))
                {
                    parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("RegisterId", FilterOperator.IsEqualTo, Guid.Parse(CommerceAppSettings.RegisterId)));
                }

                var histories = (await repository.GetAllAsync(parameter)).Items.ToList();
                foreach (var item in histories)
                {
                    var history = repository.EntityContainer.AttachEntity(item) as RegisterUsageHistory;
                    history.LoggedOutDate = DateTime.Now;
                    history.ModifiedDate = DateTime.Now;
                    history.ModifiedBy = user.UserName;
                    history.EntityAspect.EntityState = EntityState.Modified;
                    repository.Update(history);
                }
                if (histories.Any())
                {
                    await repository.SaveChangesAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("ClockOut | " + user.UserId, ex);
            }

            AddActivityLog("Clock Out", "User", "User", user.UserId);
            if (ActiveUser != null && ActiveUser.UserId == user.UserId)
            {
                ActiveUser = null;
                OnPropertyChanged("ActiveUser");
            }
        }

        #endregion

        #region Gift cards and vouchers

        /// <summary>The gift card with the card number (its Code), with the related entity named in include.</summary>
        public async Task<GiftCard> GetGiftCard(string cardNumber, string include = null)
        {
            if (string.IsNullOrEmpty(cardNumber))
                return null;

            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Code", FilterOperator.IsEqualTo, cardNumber));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            if (!string.IsNullOrEmpty(include))
            {
                parameter.QueryDescriptor.Includes.Add(include);
            }

            var repository = ResolveRepository<IGiftCardRepository>(() => new GiftCardRepository());
            var result = await repository.GetAllAsync(parameter);
            return result.Items.FirstOrDefault();
        }

        /// <summary>
        /// A movement of a gift card's balance from startBalance to endBalance (type payment, topup, void,
        /// refund, ...), by the active user at this outlet and register; AdjustmentValue is the change.
        /// </summary>
        public GiftCardTransaction GenerateGiftCardTransaction(Guid giftCardId, Guid? customerId, decimal startBalance, decimal endBalance, string type)
        {
            var userName = ActiveUser != null ? ActiveUser.UserName : "";
            var transaction = new GiftCardTransaction();
            transaction.GiftCardTransactionsId = Guid.NewGuid();
            transaction.GiftCardId = giftCardId;
            transaction.CustomerId = customerId;
            transaction.Type = type;
            transaction.StartBalance = startBalance;
            transaction.EndBalance = endBalance;
            transaction.CreatedBy = userName;
            transaction.CreatedDate = DateTime.Now;
            transaction.ModifiedBy = userName;
            transaction.ModifiedDate = DateTime.Now;
            transaction.IsDeleted = false;

            transaction.PropertiesModel.AdjustmentValue = endBalance - startBalance;
            if (!string.IsNullOrEmpty(CommerceAppSettings.OutletId))
                transaction.PropertiesModel.OutletId = Guid.Parse(CommerceAppSettings.OutletId);
            if (!string.IsNullOrEmpty(CommerceAppSettings.RegisterId))
                transaction.PropertiesModel.RegisterId = Guid.Parse(CommerceAppSettings.RegisterId);
            transaction.PropertiesModel.Update(transaction, "Properties");
            return transaction;
        }

        /// <summary>Records a gift card movement on the cloud (the card's balance of record); false when the cloud refuses it or can't be reached.</summary>
        public async Task<bool> ProcessGiftCardTransactionOnline(GiftCardTransaction transaction)
        {
            var dto = new GiftCardTransactionDto();
            dto.GiftCardTransactionsId = transaction.GiftCardTransactionsId;
            dto.GiftCardId = transaction.GiftCardId;
            dto.Type = transaction.Type;
            dto.OrderId = transaction.OrderId;
            dto.StartBalance = transaction.StartBalance;
            dto.EndBalance = transaction.EndBalance;
            dto.CustomerId = transaction.CustomerId;
            dto.CreatedBy = transaction.CreatedBy;
            dto.CreatedDate = transaction.CreatedDate;
            dto.Properties = transaction.Properties;

            var parameter = new ProcessGTCOnlineParameter() { GiftCardTransaction = dto };
            try
            {
                var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(15));
                return await StoreRestRepository.ProcessGiftCardTransactionOnline(parameter, cancellationTokenSource);
            }
            catch (Exception ex)
            {
                Logger.Error("ProcessGiftCardTransactionOnline | " + transaction.GiftCardTransactionsId, ex);
                return false;
            }
        }

        /// <summary>
        /// Whether a voucher code the cloud accepted is still unused on this device: no stored transaction of
        /// the voucher's payment type carries the code (in its message or payment info).
        /// </summary>
        public async Task<bool> CheckVoucherLocally(string voucherCode, Guid paymentTypeId)
        {
            if (string.IsNullOrEmpty(voucherCode))
                return true;

            var parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("PaymentTypeId", FilterOperator.IsEqualTo, paymentTypeId));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            var repository = ResolveRepository<ITransactionRepository>(() => new TransactionRepository(new EntityContainer()));
            var transactions = (await repository.GetAllAsync(parameter)).Items;
            return !transactions.Any(o => o.Status != "void"
                && (o.Message == voucherCode || (!string.IsNullOrEmpty(o.PaymentInfo) && o.PaymentInfo.Contains(voucherCode))));
        }

        #endregion

        #region Card and e-wallet payments

        public IGoSwiffPaymentService GoSwiffPaymentService
        {
            get { return ServiceProvider.GetService<IGoSwiffPaymentService>(); }
        }

        /// <summary>The staff PIN of the card payment merchant settings, which the card reader asks for; null when none is set.</summary>
        public string GetPaymentStaffPin()
        {
            if (PaymentStoreMerchantSettings == null)
                return null;
            var settings = PaymentStoreMerchantSettings.PropertiesModel as PosMerchantSettings;
            return settings != null ? settings.StaffPin : null;
        }

        /// <summary>
        /// Voids a card payment (cyleTec Pay) through the void dialog and the card reader; gives the void's
        /// info (to print) when it went through, else null.
        /// </summary>
        public Task<CyleTecPayInfo> VoidPayment(IDialogPresenter dialogPresenter, CyleTecPayInfo payInfo)
        {
            var taskCompletionSource = new TaskCompletionSource<CyleTecPayInfo>();
            dialogPresenter.Show<CyleTecVoidDialogViewModel>(new NavigationParameter(payInfo), new DialogOptions("CyleTec Pay") { HideButtons = true }, dialogResult =>
            {
                var viewModel = dialogResult.ViewModel as CyleTecVoidDialogViewModel;
                if (viewModel != null && viewModel.State == CyleTecPayDialogViewModelBase.PaymentState.Success && viewModel.Result != null)
                {
                    taskCompletionSource.TrySetResult(viewModel.Result.ToInfo(PaymentSettings));
                }
                else
                {
                    taskCompletionSource.TrySetResult(null);
                }
            });
            return taskCompletionSource.Task;
        }

        private decimal GetPaidAmount(PaymentDataModel model)
        {
            if (model.PaidAmount != 0)
                return model.PaidAmount;
            return model.PaymentInfo != null ? model.PaymentInfo.Amount : 0;
        }

        private int GetPaymentGatewayServiceId(PaymentDataModel model, int defaultId)
        {
            return model.PaymentInfo != null && model.PaymentInfo.PaymentGatewayServiceId != 0 ? model.PaymentInfo.PaymentGatewayServiceId : defaultId;
        }

        private CancellationTokenSource CreatePaymentCancellation()
        {
            return new CancellationTokenSource(TimeSpan.FromSeconds(30));
        }

        /// <summary>Cancels a GoPay charge (gateway service 1029) by its charge id and amount; the result tells whether it went through.</summary>
        public async Task<GopayInquryResult> VoidGoPay(GoPayResponseStringModel responseModel)
        {
            try
            {
                decimal amount;
                decimal.TryParse(responseModel.gross_amount, out amount);
                return await PaymentRestRepository.RefundGoPay(Guid.Parse(responseModel.order_id), CommerceAppSettings.Store.StoreId, amount,
                    "pos", CommerceAppSettings.StoreSettings.Currency, 1029, CreatePaymentCancellation());
            }
            catch (Exception ex)
            {
                Logger.Error("VoidGoPay", ex);
                return new GopayInquryResult() { IsSuccess = false, Error = ex.Message };
            }
        }

        /// <summary>Voids a Dana charge (gateway service 1038) by its transaction id (PaymentDataModel.Id); voidId identifies the void request.</summary>
        public async Task<DanaInquryResult> VoidDana(PaymentDataModel paymentDataModel, Guid voidId)
        {
            try
            {
                return await PaymentRestRepository.VoidDana(voidId, CommerceAppSettings.Store.StoreId, GetPaidAmount(paymentDataModel), "pos",
                    CommerceAppSettings.StoreSettings.Currency, GetPaymentGatewayServiceId(paymentDataModel, 1038), CreatePaymentCancellation(), paymentDataModel.Id);
            }
            catch (Exception ex)
            {
                Logger.Error("VoidDana", ex);
                return new DanaInquryResult() { IsSuccess = false, Error = ex.Message };
            }
        }

        /// <summary>Voids a ShopeePay charge (gateway service 1053) by its transaction id (PaymentDataModel.Id), with a fresh request id as for Dana.</summary>
        public async Task<ShopeePayInquryResult> VoidShopeePay(PaymentDataModel paymentDataModel)
        {
            try
            {
                return await PaymentRestRepository.VoidShopeePay(Guid.NewGuid(), CommerceAppSettings.Store.StoreId, GetPaidAmount(paymentDataModel), "pos",
                    CommerceAppSettings.StoreSettings.Currency, GetPaymentGatewayServiceId(paymentDataModel, 1053), CreatePaymentCancellation(), paymentDataModel.Id);
            }
            catch (Exception ex)
            {
                Logger.Error("VoidShopeePay", ex);
                return new ShopeePayInquryResult() { IsSuccess = false, Error = ex.Message };
            }
        }

        /// <summary>Keeps a failed OVO reversal (one record per order) in the log store, for OvoFailedListViewModel.</summary>
        public async Task InsertOvoFailedData(OvoFailedPaymentModel model)
        {
            var repository = new LogLocalDataRepository();
            await repository.SaveChangesAsync(new IEntity[] { model }, Intersoft.Fensalix.Data.SQLite.SqliteConflictResolution.InsertOrReplace);
        }

        public async Task<List<OvoFailedPaymentModel>> GetOvoFailedData()
        {
            var repository = new LogLocalDataRepository();
            return await repository.GetLocalEntitiesAsync<OvoFailedPaymentModel>();
        }

        /// <summary>Sends the failed OVO reversals to the cloud; each records whether it was taken (IsSent).</summary>
        public async Task SentOvoFailedData(List<OvoFailedPaymentModel> items)
        {
            foreach (var item in items)
            {
                try
                {
                    item.IsSent = await PaymentRestRepository.SentOvoFailed(SimpleJson.SerializeObject(item));
                }
                catch (Exception ex)
                {
                    Logger.Error("SentOvoFailedData | " + item.OrderId, ex);
                }
                await InsertOvoFailedData(item);
            }
        }

        #endregion
    }
}
