/*
 * Presents an incoming online order in a dialog so staff can accept it, review it, or reject newly
 * added lines. Assigning Order, or arriving through Navigated, runs OnOrderLoaded unless
 * ForAutoAccept is set. OnOrderLoaded decides whether the order is scheduled and starts
 * LoadOrderDetail, which reloads the order with its related data, fills the customer and button
 * texts, builds the display list through LoadOrderDetailCore and GenerateItem, and sorts lines
 * into NewOrderDetails and AnomaliOrderDetails. ExecuteAccept sends the "process" status to the
 * server, marks those lines "fire", saves, and sends them to kitchen displays and kitchen
 * printers. For dine-in restaurant orders it also copies the order into OrderViewModel's
 * repositories and sends it to point-of-order and point-of-sale devices. The accept, print and
 * send paths read NewOrderDetails, which only LoadOrderDetail assigns.
 */
namespace cyleTec.ViewModels
{
	using DomainModels.Commerce;
	using DomainModels.EntityFramework.Commerce;
	using global::Services;
	using global::Utilities;
	using Intersoft.AppFramework;
	using Intersoft.AppFramework.Models;
	using Intersoft.AppFramework.Utilities;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Commands;
	using Intersoft.Fensalix.Containers;
	using Intersoft.Fensalix.Data;
	using Intersoft.Fensalix.Data.EntityModel;
	using Intersoft.Fensalix.Input;
	using Intersoft.Fensalix.Logging;
	using Intersoft.Fensalix.Services.Auth.Social;
	using Intersoft.Fensalix.Services.Connectivity;
	using Intersoft.Fensalix.Services.Connectivity.Bluetooth;
	using Intersoft.Fensalix.Services.Connectivity.Peripheral;
	using Intersoft.Fensalix.Services.Payment.Ecr.Mandiri;
	using Intersoft.Fensalix.ViewModels;
	using cyleTec.DomainModels;
	using cyleTec.DomainModels.Models;
	using cyleTec.Models;
	using cyleTec.Services;
	using cyleTec.Utilities;
	using cyleTec.ViewModels;
	using cyleTec.Views;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Threading.Tasks;

    public class NewOnlineOrderDialogViewModel : ListViewModelBase<OrderDetailItem>
    {
        /// <summary>
        /// Starts as "Close" from the constructor; LoadOrderDetail switches it to "Accept" for
        /// updates and for orders that are not scheduled.
        /// </summary>
        private string _acceptText;

        /// <summary>
        /// Navigated fills this from Order.ItemCount. Like every text property here, it raises a
        /// change notification only when the new value differs from the stored one.
        /// </summary>
        public string ItemCountAndDeliveryService
        {
            get
            {
                return this._itemCountAndDeliveryService;
            }
            set
            {
                if (this._itemCountAndDeliveryService != value)
                {
                    this._itemCountAndDeliveryService = value;
                    this.OnPropertyChanged("ItemCountAndDeliveryService");
                }
            }
        }

        /// <summary>
        /// Stays "Close" only for a scheduled order that is not an update, which matches
        /// ExecuteAccept just closing the dialog in the scheduled case.
        /// </summary>
        public string AcceptText
        {
            get
            {
                return this._acceptText;
            }
            set
            {
                if (this._acceptText != value)
                {
                    this._acceptText = value;
                    this.OnPropertyChanged("AcceptText");
                }
            }
        }

        private string _reviewText;
        
        /// <summary>
        /// "Review" by default and "Reject" in update mode; ExecuteReview uses IsUpdate to route
        /// the same button to rejection.
        /// </summary>
        public string ReviewText
        {
            get
            {
                return this._reviewText;
            }
            set
            {
                if (this._reviewText != value)
                {
                    this._reviewText = value;
                    this.OnPropertyChanged("ReviewText");
                }
            }
        }

        private string _descriptionText;

        /// <summary>
        /// LoadOrderDetail chooses the message from IsUpdate, IsScheduled and the channel. A paid
        /// dine-in order with no new lines ends with "Payment completed" instead.
        /// </summary>
        public string DescriptionText
        {
            get
            {
                return this._descriptionText;
            }
            set
            {
                if (this._descriptionText != value)
                {
                    this._descriptionText = value;
                    this.OnPropertyChanged("DescriptionText");
                }
            }
        }

        private string _itemsCount;

        /// <summary>
        /// Counts only top-level lines, so 1 gives "1 item" and 3 gives "3 items" even when add-on
        /// lines are also listed.
        /// </summary>
        public string ItemsCount
        {
            get
            {
                return this._itemsCount;
            }
            set
            {
                if (this._itemsCount != value)
                {
                    this._itemsCount = value;
                    this.OnPropertyChanged("ItemsCount");
                }
            }
        }

        /// <summary>
        /// LoadOrderDetail fills these customer fields from the order's meta fields, its Customer,
        /// or its addresses, and Clear resets them.
        /// </summary>
        private string _customerName;
        private string _customerPhone;
        private string _customerAddress;
        private bool _customerAddressVisible;

        public string CustomerName
        {
            get
            {
                return this._customerName;
            }
            set
            {
                if (this._customerName != value)
                {
                    this._customerName = value;
                    this.OnPropertyChanged("CustomerName");
                }
            }
        }

        public string CustomerPhone
        {
            get
            {
                return this._customerPhone;
            }
            set
            {
                if (this._customerPhone != value)
                {
                    this._customerPhone = value;
                    this.OnPropertyChanged("CustomerPhone");
                }
            }
        }

        public string CustomerAddress
        {
            get
            {
                return this._customerAddress;
            }
            set
            {
                if (this._customerAddress != value)
                {
                    this._customerAddress = value;
                    this.OnPropertyChanged("CustomerAddress");
                }
            }
        }

        /// <summary>
        /// LoadOrderDetail sets this to true exactly when CustomerAddress ends up non-empty.
        /// </summary>
        public bool CustomerAddressVisible
        {
            get
            {
                return this._customerAddressVisible;
            }
            set
            {
                if (this._customerAddressVisible != value)
                {
                    this._customerAddressVisible = value;
                    this.OnPropertyChanged("CustomerAddressVisible");
                }
            }
        }

        private string _deliveryService;

        /// <summary>
        /// Both OnOrderLoaded and LoadOrderDetail set this from ShippingProviderAndService.
        /// </summary>
        public string DeliveryService
        {
            get
            {
                return this._deliveryService;
            }
            set
            {
                if (this._deliveryService != value)
                {
                    this._deliveryService = value;
                    this.OnPropertyChanged("DeliveryService");
                }
            }
        }

        /// <summary>
        /// When true, assigning Order skips OnOrderLoaded, so nothing is loaded and no texts are
        /// set. It has to be set before Order to take effect.
        /// </summary>
        public bool ForAutoAccept { get; set; }
        private string _itemCountAndDeliveryService;
        private Order _order;

        /// <summary>
        /// Loading is triggered only by a change of reference, so assigning the same Order instance
        /// again does not reload it.
        /// </summary>
        public Order Order
        {
            get
            {
                return this._order;
            }

            set
            {
                if (this._order != value)
                {
                    this._order = value;
                    this.OnPropertyChanged("Order");
                    // Loading runs from the setter, so OnOrderLoaded fires before Navigated
                    // reaches its ItemCount line.
                    if (!ForAutoAccept)
                    {
                        this.OnOrderLoaded();
                    }
                }
            }
        }

        /// <summary>
        /// Built by LoadOrderDetail: each top-level line is followed by its child lines.
        /// GenerateItem and the new/anomaly classification both walk this list.
        /// </summary>
        public List<OrderDetail> OrderDetails { get; set; }

        /// <summary>
        /// Resolved from the container on every access. When no IOrderRepository is registered, a
        /// new OrderRepository is built with a null argument.
        /// </summary>
        public IOrderRepository OrderRepository
        {
            get
            {
                if (Container.Current.CanResolve<IOrderRepository>())
                {
                    return Container.Current.Resolve<IOrderRepository>();
                }

                return new OrderRepository(null);
            }
        }

        /// <summary>
        /// Resolved from the container on every access rather than held in a field, as is
        /// OrderViewModel below.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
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
        /// The constructor wires ReviewCommand and AcceptCommand to ExecuteReview and
        /// ExecuteAccept.
        /// </summary>
        public DelegateCommand ReviewCommand { get; set; }
        public DelegateCommand AcceptCommand { get; set; }
        /// <summary>
        /// ExecuteReview sets this just before raising Close, so whoever handles Close can tell
        /// that review, not accept, ended the dialog.
        /// </summary>
        public bool IsReview { get; set; }

        /// <summary>
        /// LoadOrderDetail sets IsUpdate and OnOrderLoaded sets IsScheduled; together they pick the
        /// texts and the behaviour of both buttons.
        /// </summary>
        public bool IsUpdate { get; set; }
        public bool IsScheduled { get; set; }
        public NewOnlineOrderDialogViewModel()
        {
            this.ReviewCommand = new DelegateCommand(this.ExecuteReview);
            this.AcceptCommand = new DelegateCommand(this.ExecuteAccept);
            this.SourceItems = new List<OrderDetailItem>();
            // These default texts stand until LoadOrderDetail replaces them for the loaded order.
            this.DescriptionText = "You've got a new online order from cyleTec Online Store.\nTap Accept to process the order.";
            this.ReviewText = "Review";
            this.AcceptText = "Close";
        }

        /// <summary>
        /// In update mode the review button reads "Reject", so it runs ExecuteRejectUpdate.
        /// Otherwise it records the choice in IsReview and raises Close.
        /// </summary>
        public void ExecuteReview(object parameter)
        {
            if (IsUpdate)
            {
                ExecuteRejectUpdate(null);
            }
            else
            {
                IsReview = true;
                this.OnPropertyChanged("Close");
            }
        }
        /// <summary>
        /// As an async void command handler, this returns to the caller at its first await. A
        /// scheduled order is not processed here, and the dialog only closes. Otherwise the server
        /// status change to "process" comes first, and local saving, kitchen output and table
        /// handling follow only when that call reports success.
        /// </summary>
        public async void ExecuteAccept(object parameter)
        {
            if (this.IsScheduled)
            {
                // OnlineOrderDetailViewModel instances are never closed this way; in the other
                // branches they reload instead.
                if (!(this is OnlineOrderDetailViewModel))
                {
                    this.OnPropertyChanged("Close");
                }
            }
            else
            {
                if(this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Show();
                }
                // A null or empty result means success, "Changed" means another user changed the
                // order state first, and any other text is shown as an error.
                var result = await AppViewModel.UpdateOnlineOrderStatus(Order,"process");
                
                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Hide();
                }

                if (string.IsNullOrEmpty(result))
                {
                    // NewOrderDetails stays null when LoadOrderDetail never reached its
                    // classification step, which runs only for the "new" and "process" states.
                    if (NewOrderDetails != null)
                    {
                        // Lines that have refund details are left out. Each remaining new line is
                        // marked "fire", takes the order's online state and the current time as
                        // its fire date, and gets a status, before MetaFieldsModel.Update is
                        // called with the line.
                        foreach (var orderDetail in NewOrderDetails.Where(o => o.RefundDetails == null || o.RefundDetails.Count == 0).ToList())
                        {
                            orderDetail.FulfillmentStatus = "fire";

                            orderDetail.MetaFieldsModel.OnlineOrderState = Order.MetaFieldsModel.OnlineOrderState;
							orderDetail.MetaFieldsModel.FireDate = DateTime.Now;
							// With a table alias and a "dine_in" type the status is "dine_in"; in
							// every other case it is the online state's Type.
							if (!string.IsNullOrEmpty(Order.MetaFieldsModel.TableAlias) && Order.MetaFieldsModel.OnlineOrderState != null && Order.MetaFieldsModel.OnlineOrderState.Type == "dine_in")
							{
								orderDetail.MetaFieldsModel.Status = "dine_in";
							}
							else
							{
								orderDetail.MetaFieldsModel.Status = Order.MetaFieldsModel.OnlineOrderState.Type;
							}
							orderDetail.MetaFieldsModel.Update(orderDetail);
						}
                    }

					// Anomaly lines get the same "fire" treatment without the refund filter. The
					// empty catch lets a failure here fall through to saving and kitchen output.
					try
					{
						// LoadOrderDetail fills AnomaliOrderDetails with lines whose copy here is
						// still "none" while the stored copy has moved on.
						if (AnomaliOrderDetails != null && AnomaliOrderDetails.Any())
						{
							foreach (var orderDetail in AnomaliOrderDetails)
							{
								orderDetail.FulfillmentStatus = "fire";

								orderDetail.MetaFieldsModel.OnlineOrderState = Order.MetaFieldsModel.OnlineOrderState;
								orderDetail.MetaFieldsModel.FireDate = DateTime.Now;
								if (!string.IsNullOrEmpty(Order.MetaFieldsModel.TableAlias) && Order.MetaFieldsModel.OnlineOrderState != null && Order.MetaFieldsModel.OnlineOrderState.Type == "dine_in")
								{
									orderDetail.MetaFieldsModel.Status = "dine_in";
								}
								else
								{
									orderDetail.MetaFieldsModel.Status = Order.MetaFieldsModel.OnlineOrderState.Type;
								}
								orderDetail.MetaFieldsModel.Update(orderDetail);
							}
						}
					}
					catch
					{
					}

                    // Saving comes first, then the kitchen display send, which is synchronous.
                    // Then the kitchen print is awaited, so the table steps below start only after
                    // the background printing has finished or failed.
                    await this.OrderRepository.SaveChangesAsync();
                    SendToKD();
                    await PrintToKitchen();

					// Only restaurant dine-in orders with a table alias are copied into
					// OrderViewModel's repositories to occupy the table.
					if (this.IsRestaurant() && !string.IsNullOrEmpty(Order.MetaFieldsModel.TableAlias) && Order.MetaFieldsModel.OnlineOrderState != null && Order.MetaFieldsModel.OnlineOrderState.Type == "dine_in")
                    {
                        // The order is looked up by OrderId. With exactly one match, that stored
                        // order is updated in place and no insert happens. With zero or several
                        // matches, a clone of Order is inserted.
                        var isNew = true;
                        var clonedOrder = Order.Clone();

						var findParameter = new Intersoft.AppFramework.Models.SelectParameter();
						findParameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OrderId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, Order.OrderId));

						var existingOrder = await this.OrderViewModel.OrderRepository.GetAllAsync(findParameter);

						if (existingOrder != null && existingOrder.ItemCount == 1)
						{
							isNew = false;

							clonedOrder = existingOrder.Items.FirstOrDefault();
						}

						// Sums quantities over every line of the order, not only the new ones.
						// Quantities 2 and 1 give "3 Items", while a single line of quantity 1
						// gives "1Item".
						int itemCount = 0;
						foreach (var od in Order.OrderDetails)
						{
							itemCount += od.Quantity;
						}

						// The occupying-table update and the text fields below all go into the
						// meta model, and Update is then called with the order once every field is
						// set.
						clonedOrder.MetaFieldsModel.UpdateOccupyingTable();

						// For example, NumberOfPerson 4 becomes "4 pax".
						clonedOrder.MetaFieldsModel.NumberOfPersonText = clonedOrder.MetaFieldsModel.NumberOfPerson.ToString() + " pax";
						clonedOrder.MetaFieldsModel.NumberOfItems = itemCount.ToString() + (itemCount > 1 ? " Items" : "Item");
						clonedOrder.MetaFieldsModel.CustomerName = CustomerName;

						clonedOrder.MetaFieldsModel.Update(clonedOrder);

						if (isNew)
						{
							this.OrderViewModel.OrderRepository.Insert(clonedOrder);
						}

						// Each new line is cloned and inserted into OrderViewModel's detail
						// repository. Every new line is included, whether or not it has refunds.
						if (NewOrderDetails != null)
						{
							foreach (var nnOd in NewOrderDetails)
							{
								OrderDetail cloneOd = nnOd.Clone();
								// The clone is given the original line's meta model object, so
								// both lines share one instance.
								cloneOd.MetaFieldsModel = nnOd.MetaFieldsModel;
								cloneOd.MetaFieldsModel.Update(cloneOd);
                                this.OrderViewModel.OrderDetailRepository.Insert(cloneOd);
							}
						}

                        // The saved clone, not Order itself, is what gets sent to the
                        // point-of-order and point-of-sale devices.
                        await this.OrderViewModel.OrderRepository.SaveChangesAsync();

                        SendToPoo(clonedOrder);
						SendToPos(clonedOrder);

						// This notification tells AppViewModel's listeners that a table is now
						// occupied by an online order.
						this.AppViewModel.RaisePropertyChange("OccupyTableFromOnlineOrder");

						// For a draft order, the order and its new lines that are not "fulfilled"
						// go to UpdateOnlineOrderFromPos. The call is not awaited, so its result
						// is not read here.
						if (Order.Status == "draft")
						{
							List<IEntity> draftEntities = new List<IEntity>();
							draftEntities.Add(Order);

							if (NewOrderDetails != null)
							{
								foreach (var aod in NewOrderDetails)
								{
									if (aod.FulfillmentStatus != "fulfilled")
									{
										draftEntities.Add(aod);
									}
								}
							}

							AppViewModel.UpdateOnlineOrderFromPos(draftEntities);
						}
					}

                    // The dialog closes, while the detail view model reloads itself and asks
                    // AppViewModel to reload its online order list.
                    if (!(this is OnlineOrderDetailViewModel))
                    {
                        this.OnPropertyChanged("Close");
                    }
                    else
                    {
                        this.OnOrderLoaded();
                        this.AppViewModel.RaisePropertyChange("ReloadOnlineOrder");
                    }
                }
                else if (result == "Changed")
                {
                    if (this.ToastPresenter != null)
                    {
                        this.ToastPresenter.Show("The order state has been recently changed by another user.");
                    }

                    if (!(this is OnlineOrderDetailViewModel))
                    {
                        this.OnPropertyChanged("Close");
                    }
                    else
                    {
                        this.OnOrderLoaded();
                        this.AppViewModel.RaisePropertyChange("ReloadOnlineOrder");
                    }
                }
                else
                {
                    // For any other error the message is shown and the dialog stays open.
                    if (this.MessagePresenter != null)
                    {
                        this.MessagePresenter.Show(result);
                    }
                }
            }
        }

        /// <summary>
        /// Resolved from the container on each access, so settings are read fresh wherever they are
        /// used.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }
        /// <summary>
        /// Builds print data on the calling thread, then prints on a background thread. The kitchen
        /// printers that pass IsAutoDisconnect are connected first and disconnected afterwards. The
        /// task completes with true when the background work reaches its end, and with false if
        /// that work throws.
        /// </summary>
        public Task<bool> PrintToKitchen(OrderViewModel orderViewModel = null)
        {

            // Only the background work or the outer catch completes this source. TrySetResult
            // ensures that only the first outcome counts.
            TaskCompletionSource<bool> tsc = new TaskCompletionSource<bool>();

            OrderData printData = null;

            try
            {
                // Without a caller-supplied view model, one is built from Order and the
                // non-refunded new lines, each marked "fire". If NewOrderDetails is null, Where
                // throws, and the outer catch returns false.
                if (orderViewModel == null)
                {
                    orderViewModel = new OrderViewModel();
                    orderViewModel.Order = Order;

                    List<OrderDetail> ods = new List<OrderDetail>();

                    foreach (var od in NewOrderDetails.Where(o => o.RefundDetails == null || o.RefundDetails.Count == 0).ToList())
                    {
                        od.FulfillmentStatus = "fire";
                        ods.Add(od);
                    }

                    orderViewModel.Items = ods;

                    // The view model's order gets an empty Properties list before print data is
                    // generated from it.
                    orderViewModel.Order.Properties = new List<OrderProperty>();
                }

                // Print data is built here, before the background work starts; only the printing
                // itself runs off this thread.
                printData = AppViewModel.GeneratePrintData(orderViewModel);

                this.GetService<IViewService>().RunOnBackgroundThread(async () =>
                {
                    try
                    {
                    DateTime startDateTime = DateTime.Now;

                    var guid = Guid.NewGuid();
                    if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        this.AppViewModel.LogCatService.Log("PrintToKichen" + guid);
                    }

                    // Only kitchen printers whose device passes IsAutoDisconnect are collected.
                    // Other kitchen printers are neither connected nor disconnected by this
                    // method.
                    var printers = this.AppViewModel.GetKitchenPrinter();

                    List<PeripheralDevice> printerList = new List<PeripheralDevice>();
                    if (printers != null)
                    {
                        foreach (var printer in printers)
                        {
                            var des = printer.GetDevice();
                            if (des != null)
                            {
                                if (this.AppViewModel.IsAutoDisconnect(des))
                                {
                                    printerList.Add(des);
                                }
                            }
                        }
                    }

                    // These AppViewModel flags are raised for the whole print run and cleared
                    // before the auto-disconnect printers are released.
                    this.AppViewModel.IsPrinting = true;
                    this.AppViewModel.IsPrintingOrderAndKitchen = true;

                    foreach (var device in printerList)
                    {

                        await this.AppViewModel.ConnectPrinterAsync(device, false);
                    }

                    // Copy index 0 prints first, and then indexes 1 through NumberOfKitchenCopy
                    // follow. A setting of 2 gives calls with 0, 1 and 2, which is three prints,
                    // and a setting of 0 gives one.
                    await this.AppViewModel.PrintKitchenCore(printData, 0, CommerceAppSettings.GeneralSettings.NumberOfKitchenCopy);
                    if (CommerceAppSettings.GeneralSettings.NumberOfKitchenCopy > 0)
                    {
                        for (int i = 1; i <= CommerceAppSettings.GeneralSettings.NumberOfKitchenCopy; i++)
                        {
                            await this.AppViewModel.PrintKitchenCore(printData, i, CommerceAppSettings.GeneralSettings.NumberOfKitchenCopy);
                        }
                    }

                    this.AppViewModel.IsPrinting = false;
                    this.AppViewModel.IsPrintingOrderAndKitchen = false;

                    foreach (var device in printerList)
                    {
                        await this.AppViewModel.DisconnectPrinterAsync(device, true, false);
                    }

                    if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                    {
                        var endDateTime = DateTime.Now;
                        this.AppViewModel.LogCatService.Log("PrintToKichen end " + guid.ToString() + " takes " + (endDateTime - startDateTime).TotalSeconds.ToString() + " seconds");
                    }
                    // Reached only when connecting, printing and disconnecting all completed
                    // without throwing.
                    tsc.TrySetResult(true);
                    }
                    catch
                    {
                        tsc.TrySetResult(false);
                    }
                });


            }
            catch
            {
                tsc.TrySetResult(false);
            }

            return tsc.Task;
        }

        /// <summary>
        /// Does nothing unless AppViewModel has at least one kitchen display device. Any exception
        /// is caught and dropped, so callers such as ExecuteAccept continue.
        /// </summary>
        public void SendToKD(OrderData orderData = null)
        {
            try
            {
                var isKdNew = false;
                if (this.AppViewModel.KitchenDisplayDevices != null && this.AppViewModel.KitchenDisplayDevices.Any())
                {
                    // Without supplied data, the model is built from Order and the non-refunded
                    // new lines. Only in that case are the lines marked "fire" before being
                    // cloned.
                    if (orderData == null)
                    {
                        isKdNew = true;
                        orderData = new OrderData();
                        orderData.Order = Order;
                        orderData.Items = NewOrderDetails.Where(o => o.RefundDetails == null || o.RefundDetails.Count == 0).ToList();
                    }

                    SendOrderModel model = new SendOrderModel();
                    model.OrderDetails = new List<OrderDetail>();
                    // The order and every line are sent as clones. When a customer is attached,
                    // the cloned order's meta model takes the customer's full name before being
                    // updated.
                    model.Order = orderData.Order.CloneOrder();
                    if (orderData.Order.Customer != null)
                    {
                        model.Customer = orderData.Order.Customer.Clone();
                        model.Order.MetaFieldsModel.CustomerName = model.Customer.FullName;
                        model.Order.MetaFieldsModel.Update(model.Order);
                    }

                    foreach (var od in orderData.Items.ToList())
                    {
                        if (isKdNew)
                        {
                            od.FulfillmentStatus = "fire";
                        }

                        model.OrderDetails.Add(od.Clone());
                    }

                    this.AppViewModel.SendOrderToKd(model);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Needs a single PointOfSaleDevice. The order comes from the parameter, but the lines
        /// always come from NewOrderDetails, minus any line whose status is "fulfilled". Refunded
        /// lines are not filtered out here. Exceptions are caught and dropped.
        /// </summary>
        public void SendToPos(Order order)
        {
            try
            {
                if (this.AppViewModel.PointOfSaleDevice != null)
                {
                    var orderData = new OrderData();
                    orderData.Order = order;
                    orderData.Items = NewOrderDetails.Where(o => o.FulfillmentStatus != "fulfilled").ToList();

                    SendOrderModel model = new SendOrderModel();
                    if (orderData != null)
                    {
                        model.OrderDetails = new List<OrderDetail>();
                        model.Order = orderData.Order.CloneOrder();
                        if (orderData.Order.Customer != null)
                        {
                            model.Customer = orderData.Order.Customer.Clone();
                        }

                        foreach (var od in orderData.Items.ToList())
                        {
                            model.OrderDetails.Add(od.Clone());
                        }
                    }

                    this.AppViewModel.SendOrderToPos(model);
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Same model building as SendToPos, but sent only when at least one point-of-order device
        /// exists.
        /// </summary>
        public void SendToPoo(Order order)
        {
            try
            {
                if (this.AppViewModel.PointOfOrderDevices != null && this.AppViewModel.PointOfOrderDevices.Any())
                {
                    var orderData = new OrderData();
                    orderData.Order = order;
                    orderData.Items = NewOrderDetails.Where(o => o.FulfillmentStatus != "fulfilled").ToList();

                    SendOrderModel model = new SendOrderModel();
                    if (orderData != null)
                    {
                        model.OrderDetails = new List<OrderDetail>();
                        model.Order = orderData.Order.CloneOrder();
                        if (orderData.Order.Customer != null)
                        {
                            model.Customer = orderData.Order.Customer.Clone();
                        }

                        foreach (var od in orderData.Items.ToList())
                        {
                            model.OrderDetails.Add(od.Clone());
                        }

                        this.AppViewModel.SendOrderToPoo(model);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Navigation data that is not an Order gives null, which leaves the dialog without an
        /// order. A different Order triggers OnOrderLoaded through the setter before the item count
        /// text is set.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            this.Order = parameter.Data as Order;
            if (this.Order != null)
            {
                ItemCountAndDeliveryService = Order.ItemCount;
            }
        }

        /// <summary>
        /// The scheduling window defaults to 120 minutes, and a positive ScheduleOrderTime replaces
        /// it. With the window at 120 and the time now 10:00, a ProcessedDate of 12:30 makes the
        /// order scheduled, while 11:45 or no ProcessedDate does not. Navigate then loads the
        /// details without being awaited, so this method returns before loading finishes.
        /// </summary>
        public virtual void OnOrderLoaded()
        {
            if (this.Order != null)
            {
                this.Title = Order.OrderReferenceAndChannelOrderId + " (" + Order.OnlineDeliveryType + ")";
            }

            int scheduleOrderTime = 120;
            if (CommerceAppSettings.GeneralSettings != null)
            {
                if (CommerceAppSettings.GeneralSettings.ScheduleOrderTime > 0)
                {
                    scheduleOrderTime = CommerceAppSettings.GeneralSettings.ScheduleOrderTime;
                }
            }
            // The threshold is measured from the current time, so an order can stop being
            // scheduled simply by being loaded later.
            var scheduledTime = DateTime.Now.AddMinutes(scheduleOrderTime);

            if (Order != null)
            {
                if (Order.ProcessedDate.HasValue)
                {
                    if (Order.ProcessedDate.Value > scheduledTime)
                    {
                        IsScheduled = true;
                    }
                    else
                    {
                        IsScheduled = false;
                    }
                }
                else
                {
                    IsScheduled = false;
                }
            }
            else
            {
                IsScheduled = false;
            }

            DeliveryService = Order.ShippingProviderAndService;
            Navigate();
        }


        public List<OrderDetail> AnomaliOrderDetails { get; set; }

        public List<OrderDetail> NewOrderDetails { get; set; }

        /// <summary>
        /// Loads details for the current Order. OnOrderLoaded calls it without waiting, so the
        /// texts and lists fill in once the repository calls complete.
        /// </summary>
        public async void Navigate()
        {
            if (!await LoadOrderDetail(Order))
            {
                Navigate();
            }
        }

        /// <summary>
        /// Only draft orders can be rejected. The new lines, not yet in the order-detail repository,
        /// are marked "cancel" and saved locally before the server is updated. The dialog closes
        /// only when the server reports no error.
        /// </summary>
        public async void ExecuteRejectUpdate(object parameter)
        {
            if (Order.Status == "draft")
            {
                // The order must already exist in OrderViewModel's repository. If it doesn't, the
                // method returns without a message and the dialog stays open.
                var dbOrder = await this.OrderViewModel.OrderRepository.GetSingleAsync(Order.OrderId);
                if (dbOrder == null)
                {
                    return;
                }

                // The server receives the order followed by every new line, each now marked
                // "cancel".
                List<IEntity> entities = new List<IEntity>();
                entities.Add(Order);
                if (NewOrderDetails != null)
                {
                    foreach (var od in NewOrderDetails)
                    {
                        od.FulfillmentStatus = "cancel";
                        entities.Add(od);
                    }
                }

                // The "cancel" status is saved locally before the server call, so it stays saved
                // even if the server then reports an error.
                await OrderRepository.SaveChangesAsync();

                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Show();
                }

                var result = await this.AppViewModel.UpdateOnlineOrderFromPos(entities);

                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Hide();
                }

                // A null result is treated as a connection failure, and a non-empty ErrorMessage
                // is shown as given. In both cases the dialog stays open.
                if (result != null && string.IsNullOrEmpty(result.ErrorMessage))
                {
                    this.OnPropertyChanged("Close");
                }
                else
                {
                    if (result != null)
                    {
                        this.MessagePresenter.Show(result.ErrorMessage);
                    }
                    else
                    {
                        this.MessagePresenter.Show("Failed to reject new item, please check your connection");
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the order by id with the related data named below, attaching it to the entity
        /// container when one exists. The reloaded copy drives the line loop and DeliveryService.
        /// The customer, address and classification steps, and GenerateItem, read the Order
        /// property instead. IsUpdate is recomputed on each call.
        /// </summary>
        public async Task<bool> LoadOrderDetail(Order order)
        {
            if (order == null)
            {
                return true;
            }

            IsUpdate = false;

            var orderRepository = this.OrderRepository;

            // RefundDetails must be loaded for the refund filters and refund counts, and
            // OrderDetail1 for the parent and child grouping below.
            string[] fields = new string[] { "Customer", "OrderDetails", "OrderDetails.OrderDetail1", "OrderDetails.OrderDetailProperties", "Transactions", "Cashier", "OrderProperties", "OrderDetails.RefundDetails" };

            order = await orderRepository.GetSingleAsync(order.OrderId, fields);
            if (orderRepository.EntityContainer != null)
            {
                order = orderRepository.EntityContainer.AttachEntity(order) as Order;
            }

            List<OrderDetail> items = new List<OrderDetail>();
            int itemCount = 0;

            DeliveryService = order.ShippingProviderAndService;

            // In the dialog, the first test catches every status other than "none" and
            // "fulfilled", including "cancel". Such a line sets IsUpdate and is still listed, so
            // the cancel skip only applies to OnlineOrderDetailViewModel. A "fulfilled" line
            // already stored locally also sets IsUpdate, but it is hidden.
            foreach (var item in order.OrderDetails.ToList())
            {
                if (!(this is OnlineOrderDetailViewModel) && item.FulfillmentStatus != "none" && item.FulfillmentStatus != "fulfilled")
                {
                    IsUpdate = true;
                }
                else if (item.FulfillmentStatus == "cancel")
                {
                    continue;
                }
                else if (!(this is OnlineOrderDetailViewModel) && item.FulfillmentStatus == "fulfilled")
                {
                    if (await this.OrderViewModel.OrderDetailRepository.GetSingleAsync(item.OrderDetailId) != null)
                    {
                        IsUpdate = true;
                        continue;
                    }
                }

                // The base price is multiplied by quantity. For example, 15000 × 2 gives an
                // OriginalPrice and DisplayPrice of 30000 until GenerateItem subtracts promotions.
                item.UserQuantity = item.Quantity;
                item.OriginalPrice = item.BasePrice.Value * item.Quantity;
                item.DisplayPrice = item.OriginalPrice;

                // Only lines without a parent are added directly, each followed by its children. A
                // child line reached by the outer loop is therefore not added twice. A burger with
                // two add-ons gives three entries and an itemCount of 1.
                if (item.OrderDetail1 == null)
                {
                    items.Add(item);
                    itemCount++;
                    if (item.OrderDetails1 != null && item.OrderDetails1.Count > 0)
                    {
                        foreach (var it in item.OrderDetails1)
                        {
                            items.Add(it);
                        }
                    }
                }
            }

            if (IsUpdate)
            {
                this.DescriptionText = "Additional items will be added to the existing order.\nTap accept to process the new items.";
                this.ReviewText = "Reject";
                this.AcceptText = "Accept";
            }
            else
            {
                // A "grabfood" ChannelId is shown as GrabFood, and any other channel as the store
                // name.
                var orderFrom = "cyleTec Online Store";
                if (order.ChannelId == "grabfood")
                {
                    orderFrom = "GrabFood";
                }

                if (IsScheduled)
                {
                    this.DescriptionText = string.Format("You've a new online order from {0}.\nNote that this is a scheduled order which you can accept later nearby the scheduled time in Online Ordering module.", orderFrom);
                }
                else
                {
                    this.DescriptionText = string.Format("You've a new online order from {0}.\nTap Accept to process the order.", orderFrom);
                }

            }

            // This runs after the update branch, so AcceptText ends as "Close" only for a
            // scheduled order that is not an update.
            if (!IsScheduled)
            {
                AcceptText = "Accept";
            }

            this.OrderDetails = items;
            this.ItemsCount = itemCount.ToString() + (itemCount == 1 ? " item" : " items");

            // The name comes from the meta fields first, then the Customer's full name, and
            // otherwise is an empty string. The phone below follows the same order.
            if (!string.IsNullOrEmpty(Order.MetaFieldsModel.CustomerName))
            {
                CustomerName = Order.MetaFieldsModel.CustomerName;
            }
            else if (Order.Customer != null)
            {
                CustomerName = Order.Customer.FullName;
            }
            else
            {
                CustomerName = "";
            }

            if (!string.IsNullOrEmpty(Order.MetaFieldsModel.CustomerPhoneNumber))
            {
                CustomerPhone = Order.MetaFieldsModel.CustomerPhoneNumber;
            }
            else if (Order.Customer != null)
            {
                CustomerPhone = Order.Customer.Phone;
            }
            else
            {
                CustomerPhone = "";
            }

            // An address is worked out only for "delivery" orders, compared case-insensitively.
            // For any other type, CustomerAddress keeps whatever value it already had.
            if (Order.MetaFieldsModel.OnlineOrderState != null && !string.IsNullOrEmpty(Order.MetaFieldsModel.OnlineOrderState.Type) && Order.MetaFieldsModel.OnlineOrderState.Type.ToLower() == "delivery")
            {
                // The shipping address is used only when ShippingAddressId is also set, giving
                // "Address1, Address2".
                if (Order.ShippingAddress != null && Order.ShippingAddress != null)
                {
                    if (Order.ShippingAddressId != null)
                    {
                        CustomerAddress = Order.ShippingAddress.Address1 + ", " + Order.ShippingAddress.Address2;
                    }
                }
                else if (Order.Customer != null && Order.Customer.CustomerAddresses != null && Order.Customer.CustomerAddresses.Any())
                {
                    // The customer may have addresses with none marked as default, in which case
                    // FirstOrDefault returns null.
                    var defaultAddress = Order.Customer.CustomerAddresses.Where(c => c.IsDefault == true).FirstOrDefault();
                    // A default customer address wins; without one, the text falls back to the O2O
                    // shipping address or to an empty string.
                    var address = defaultAddress != null ? defaultAddress.Address : null;
                    if (address != null)
                    {
                        CustomerAddress = address.Address1 + ", " + address.Address2;
                    }
                    else
                    {
                        CustomerAddress = !string.IsNullOrEmpty(Order.O2OShippingAddress) ? Order.O2OShippingAddress : "";
                    }
                }
                else if (!string.IsNullOrEmpty(Order.O2OShippingAddress))
                {
                    CustomerAddress = Order.O2OShippingAddress;
                }
                else
                {
                    CustomerAddress = "";
                }
            }

            if (string.IsNullOrEmpty(CustomerAddress))
            {
                CustomerAddressVisible = false;
            }
            else
            {
                CustomerAddressVisible = true;
            }

            // A virtual hook. The default builds the display list from OrderDetails and the Order
            // property, and ignores the reloaded order passed in.
            LoadOrderDetailCore(order);

            // Classification happens only in the "new" and "process" states. In other states,
            // NewOrderDetails and AnomaliOrderDetails keep their previous values.
            if (Order.MetaFieldsModel.OnlineOrderState != null &&
                (Order.MetaFieldsModel.OnlineOrderState.CurrentState == "new" ||
                Order.MetaFieldsModel.OnlineOrderState.CurrentState == "process"))
            {
                var newItems = new List<OrderDetail>();
                var anomaliItems = new List<OrderDetail>();
                // Child lines are checked too. A line missing from the local detail repository is
                // new. A stored line whose copy here is still "none" while the stored copy is not
                // is an anomaly. Any other stored line is neither.
                foreach (var item in OrderDetails)
                {
                    var dbOd = await this.OrderViewModel.OrderDetailRepository.GetSingleAsync(item.OrderDetailId);
                    if (dbOd == null)
                    {
                        newItems.Add(item);
                    }
                    else if (item.FulfillmentStatus == "none" &&
                        dbOd != null && dbOd.FulfillmentStatus != "none")
                    {
                        anomaliItems.Add(item);
                    }
                }

                NewOrderDetails = newItems;
                AnomaliOrderDetails = anomaliItems;

                // A paid dine-in order with no new lines overrides the description chosen earlier.
                if (NewOrderDetails == null || NewOrderDetails.Count == 0)
                {
                    if (Order.MetaFieldsModel.OnlineOrderState != null && Order.MetaFieldsModel.OnlineOrderState.Type == "dine_in")
                    {
                        if (Order.PaymentStatus == "paid")
                        {
                            DescriptionText = "Payment completed";
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Empties the lists and the customer and count texts, and raises Items explicitly. Order,
        /// NewOrderDetails, AnomaliOrderDetails and the button texts are left as they are.
        /// </summary>
        public virtual void Clear()
        {
            this.OrderDetails = new List<OrderDetail>();
            this.Items = new List<OrderDetailItem>();

            this.OnPropertyChanged("Items");

            CustomerName = "";
            CustomerPhone = "";
            CustomerAddress = "";
            CustomerAddressVisible = false;
            ItemsCount = "";
            this.Title = "";
        }
        /// <summary>
        /// Subclasses can override this to change how the display list is built after loading.
        /// </summary>
        public virtual void LoadOrderDetailCore(Order order)
        {
            GenerateItem();
        }
        /// <summary>
        /// Builds the display list in this order: lines, promotion rows, the first discount,
        /// additional charges, the first tax, the first admin fee, the account-balance total, the
        /// cash total, and then the other transactions. Lines are first repriced from their
        /// properties, and refund limits are set last.
        /// </summary>
        void GenerateItem()
        {
            // If pricing throws, the lines after the failing one keep their earlier prices, but
            // the list is still built.
            try
            {
                //items
                foreach (var od in OrderDetails)
                {
                    od.OriginalPrice = od.Quantity * od.BasePrice.Value;
                    // Fresh lists and zeroed amounts keep repeated calls from stacking promotions
                    // onto the same line.
                    od.Promotions = new List<Promotion>();
                    od.DiscountProductRewards = new List<DiscountProductReward>();
                    od.BuyGetRewards = new List<BuyGetReward>();
                    od.PromotionDiscountAmount = 0;
                    od.PromotionRewardAmount = 0;
                    od.ItemPromotion = 0;
                    od.UserQuantity = od.Quantity;

                    if (od.OrderDetailProperties != null && od.OrderDetailProperties.Count > 0)
                    {
                        foreach (var prop in od.OrderDetailProperties)
                        {
                            // "discount_order" properties are left to order-level rows. Every
                            // other property adds its Amount to ItemPromotion and a
                            // DiscountProductReward, which carries a clone of the linked promotion
                            // when there is one.
                            if (prop.Type != "discount_order")
                            {
                                if (prop.Promotion != null)
                                {
                                    od.Promotions.Add(prop.Promotion);

                                    od.ItemPromotion += prop.Amount;

                                    var df = new DiscountProductReward();

                                    df.SourcePromotion = prop.Promotion.Clone();
                                    df.ResultAmount = prop.Amount;

                                    od.DiscountProductRewards.Add(df);
                                }
                                else
                                {
                                    od.ItemPromotion += prop.Amount;

                                    var df = new DiscountProductReward();

                                    df.ResultAmount = prop.Amount;

                                    od.DiscountProductRewards.Add(df);
                                }
                            }
                        }
                    }

                    // Promotions and the line's own discount are subtracted. An OriginalPrice of
                    // 30000 with 5000 in promotions and a 2000 discount gives 23000. If the
                    // deductions reach 35000, Math.Max raises the result to 0.
                    od.DisplayPrice = od.OriginalPrice - (od.ItemPromotion + od.DiscountAmount);
                    
                    od.DisplayPrice = Math.Max(od.DisplayPrice, 0);
                }
            }
            catch
            {

            }

            List<OrderDetailItem> itemsR = new List<OrderDetailItem>();

            foreach (var od in OrderDetails)
            {
                OrderDetailItem odItem = new OrderDetailItem();
                odItem.Type = "OrderDetail";
                odItem.OrderDetail = od;

                itemsR.Add(odItem);
            }

            decimal totalPayment = 0;

            // Transactions are sorted by Type descending, so "sale" rows come before "refund"
            // rows.
            List<Transaction> transactions = Order.Transactions.OrderByDescending(o => o.Type).ToList();

            List<OrderDetailItem> transactionsR = new List<OrderDetailItem>();
            if (Order.OrderProperties != null && Order.OrderProperties.Any())
            {
                // Every promotion and additional-charge property gets a row, but only the first
                // discount, tax and admin fee do.
                var discountProps = Order.OrderProperties.Where(o => o.Type == "promotion").ToList();
                var additionalChargeProps = Order.OrderProperties.Where(o => o.Type == "additional_charge").ToList();
                var discount = Order.OrderProperties.Where(o => o.Type == "discount").FirstOrDefault();
                var tax = Order.OrderProperties.Where(o => o.Type == "tax").FirstOrDefault();
                var adminFee = Order.OrderProperties.Where(o => o.Type == "admin_fee").FirstOrDefault();

                if (discountProps.Any())
                {
                    foreach (var prop in discountProps)
                    {
                        OrderDetailItem transacDiscountOrder = new OrderDetailItem();
                        transacDiscountOrder.Type = "Transaction";
                        transacDiscountOrder.Amount = prop.Amount;
                        transacDiscountOrder.Title = prop.Name;
                        itemsR.Add(transacDiscountOrder);
                    }
                }


                if (discount != null)
                {
                    OrderDetailItem transacDiscount = new OrderDetailItem();
                    transacDiscount.Type = "Transaction";
                    transacDiscount.Amount = discount.Amount;
                    transacDiscount.Title = discount.Name;
                    itemsR.Add(transacDiscount);
                }

                if (additionalChargeProps.Any())
                {
                    foreach (var prop in additionalChargeProps)
                    {
                        OrderDetailItem transacTax = new OrderDetailItem();
                        transacTax.Type = "Transaction";
                        transacTax.Amount = prop.Amount;
                        transacTax.Title = prop.Name;
                        itemsR.Add(transacTax);
                    }
                }

                if (tax != null)
                {
                    OrderDetailItem transacTax = new OrderDetailItem();
                    transacTax.Type = "Transaction";
                    transacTax.Amount = tax.Amount;
                    transacTax.Title = tax.Name;
                    itemsR.Add(transacTax);
                }

                if (adminFee != null)
                {
                    OrderDetailItem transacAdminFee = new OrderDetailItem();
                    transacAdminFee.Type = "Transaction";
                    transacAdminFee.Amount = adminFee.Amount;
                    transacAdminFee.Title = adminFee.Name;
                    itemsR.Add(transacAdminFee);
                }
            }

            // Deleted transactions are skipped. Account-balance payments and non-refund cash
            // payments are also skipped here, because CalculateOnPayment and CalculateCash add
            // them as single totals. Cash refunds still appear one by one.
            foreach (var tr in transactions)
            {
                if (tr.IsDeleted)
                {
                    continue;
                }
                if (tr.Gateway == "account_balance")
                {
                    continue;
                }
                if (tr.Gateway == "cash" && tr.Type != "refund")
                {
                    continue;
                }

                OrderDetailItem odItem = new OrderDetailItem();
                odItem.Type = "Transaction";
                // RefundedByText is assigned on the clone from the source transaction so the
                // refund label below can use it.
                odItem.Transaction = tr.Clone();
                odItem.Transaction.RefundedByText = tr.RefundedByText;
                // Amount is read before a refund is negated, so for a refund of 10000 the row's
                // Amount stays 10000 while Transaction.Amount becomes -10000.
                odItem.Amount = odItem.Transaction.Amount;

                string translation = "";
                if (odItem.Transaction.Gateway == "cash")
                {
                    translation = Resources.GetString("Cash");
                }
                else
                {
                    translation = Resources.GetString(odItem.Transaction.Gateway);
                }

                // When the ecosystem allowance is enabled, gift card payments are labelled "Card".
                if (odItem.Transaction.Gateway == "gift_card" && Container.Current.Resolve<AppEcosystemListing>().AllowanceEnable)
                    translation = "Card";

                if (odItem.Transaction.Type == "refund")
                {
                    odItem.Transaction.Amount = 0 - odItem.Transaction.Amount;
                    translation += " - refund";
                    if (!string.IsNullOrEmpty(odItem.Transaction.RefundedByText))
                        translation += " (" + odItem.Transaction.RefundedByText + ")";
                }

                // For these two gateways, the title is rebuilt from the translated transaction
                // message, or the raw message if no translation exists. That replaces the text
                // above, including any refund suffix. Card details and the approval code are added
                // on extra lines. If anything throws before the rebuild, the earlier text stays.
                if (odItem.Transaction.Gateway == "cyletec_pay" || odItem.Transaction.Gateway == "doku")
                {
                    try
                    {
                        var translationMessage = Resources.GetString(odItem.Transaction.Message);
                        if (string.IsNullOrEmpty(translationMessage))
                        {
                            translationMessage = odItem.Transaction.Message;
                        }

                        var translationPrefix = (odItem.Transaction.Gateway == "cyletec_pay" ? "Integrated Payment - " : "");

                        var cardName = "";
                        var cardProvider = "";
                        var cardNumber = "";

                        if (!String.IsNullOrEmpty(odItem.Transaction.PaymentInfo))
                        {
                            // PaymentInfo is JSON parsed with SimpleJson. CardType and ChannelCode
                            // are read from its property dictionary when present.
                            var paymentDataModel = SimpleJson.DeserializeObject<PaymentDataModel>(odItem.Transaction.PaymentInfo);

                            if (paymentDataModel != null && paymentDataModel.PaymentInfo != null &&
                                paymentDataModel.PaymentInfo.Properties != null &&
                                paymentDataModel.PaymentInfo.Properties.ContainsKey("CardType"))
                            {
                                cardName = paymentDataModel.PaymentInfo.Properties["CardType"].ToString();
                            }
                            if (paymentDataModel != null && paymentDataModel.PaymentInfo != null &&
                               paymentDataModel.PaymentInfo.Properties != null &&
                               paymentDataModel.PaymentInfo.Properties.ContainsKey("ChannelCode"))
                            {
                                cardProvider = paymentDataModel.PaymentInfo.Properties["ChannelCode"].ToString();
                            }

                            // A doku channel takes the card number from its response string.
                            // Otherwise a Mandiri ECR sale response supplies card_pan.
                            if (cardProvider == "doku" && !String.IsNullOrEmpty(paymentDataModel.ResponseString))
                            {
                                try
                                {
                                    cardNumber = SimpleJson.DeserializeObject<CardNumberModel>(paymentDataModel.ResponseString).res_mcn;
                                }
                                catch
                                {

                                }
                            }
                            else if (paymentDataModel.ResultObject is MandiriEcrSaleCommandResponse)
                            {
                                var ecrResponse = paymentDataModel.ResultObject as MandiriEcrSaleCommandResponse;

                                if (ecrResponse != null)
                                {
                                    cardNumber = ecrResponse.DataDictionary["card_pan"];
                                }
                            }

                            // Every character except the last four is replaced with "*". A
                            // 16-character number becomes 12 asterisks followed by its last four
                            // characters, and four characters or fewer are left unchanged.
                            if (cardNumber.Length > 4)
                            {
                                var newCardNumber = "";
                                for (int i = 0; i < (cardNumber.Length - 4); i++)
                                {
                                    newCardNumber += "*";
                                }
                                newCardNumber += cardNumber.Substring(cardNumber.Length - 4, 4);

                                cardNumber = newCardNumber;

                            }
                        }

                        var authCode = odItem.Transaction.AuthorizationCode;


                        translation = translationPrefix + translationMessage;

                        if (!string.IsNullOrEmpty(cardName) || !string.IsNullOrEmpty(cardNumber))
                        {
                            translation += "\n" + cardNumber + " " + cardName;
                        }

                        if (!string.IsNullOrEmpty(authCode))
                        {
                            translation += "\nAppr Code " + authCode;
                        }
                    }
                    catch
                    {

                    }

                }
                odItem.Title = translation;
                totalPayment += odItem.Transaction.Amount;

                transactionsR.Add(odItem);
            }

            // The aggregate account-balance and cash rows go in before the individual transaction
            // rows are appended.
            this.CalculateOnPayment(itemsR);

            this.CalculateCash(itemsR);

            foreach (var trs in transactionsR)
            {
                itemsR.Add(trs);
            }

            // A top-level line can be refunded up to its quantity minus what has already been
            // refunded. A quantity of 3 with 1 refunded shows "1 Refunded" and allows 2 more.
            // Child lines keep their full quantity as the limit.
            foreach (var singleItem in itemsR)
            {
                if (singleItem.Type == "OrderDetail" && singleItem.OrderDetail != null)
                {
                    singleItem.OrderDetail.RefundMaxValue = singleItem.OrderDetail.Quantity;

                    var refundQty = 0;
                    foreach (var rfd in singleItem.OrderDetail.RefundDetails)
                    {
                        refundQty += rfd.Quantity;
                    }
                    if (refundQty > 0)
                    {
                        singleItem.OrderDetail.RefundStatus = refundQty.ToString() + " Refunded";
                    }

                    if (singleItem.OrderDetail.OrderDetail1 == null)
                    {
                        singleItem.OrderDetail.RefundMaxValue -= refundQty;
                    }
                }
            }

            // SourceItems and Items are both set to the same list.
            this.SourceItems = itemsR;
            Items = itemsR;
        }

        /// <summary>
        /// Sums every account-balance transaction without filtering by type or deletion. It adds a
        /// single row only when the sum is positive, cloned from the last transaction with its
        /// amount replaced. Payments of 20000 and 5000 give one row of 25000.
        /// </summary>
        public void CalculateOnPayment(List<OrderDetailItem> items)
        {
            decimal totalPayment = 0;
            List<Transaction> onPaymentTransactions = Order.Transactions.Where(o => o.Gateway == "account_balance").ToList();
            if (onPaymentTransactions != null && onPaymentTransactions.Count > 0)
            {
                int j = -1;
                foreach (var tn in onPaymentTransactions)
                {
                    j++;
                    totalPayment += tn.Amount;
                    // The row is built once, on the last element, after the sum over all elements
                    // is complete.
                    if (j == (onPaymentTransactions.Count - 1))
                    {
                        if (totalPayment > 0)
                        {
                            OrderDetailItem odItem = new OrderDetailItem();
                            odItem.Type = "Transaction";
                            odItem.Transaction = tn.Clone();
                            odItem.Transaction.Amount = totalPayment;
                            odItem.Title = Resources.GetString(odItem.Transaction.Gateway);
                            odItem.Amount = odItem.Transaction.Amount;
                            items.Add(odItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same approach for non-refund cash payments: 50000 and 10000 give one "Cash" row of
        /// 60000, and a total of zero or less adds nothing.
        /// </summary>
        public void CalculateCash(List<OrderDetailItem> items)
        {
            decimal totalPayment = 0;
            List<Transaction> cashTransactions = Order.Transactions.Where(o => o.Gateway == "cash" && o.Type != "refund").ToList();
            if (cashTransactions != null && cashTransactions.Count > 0)
            {
                int j = -1;
                decimal totalRounding = 0;
                foreach (var tn in cashTransactions)
                {
                    j++;
                    totalPayment += tn.Amount;
                    if (j == (cashTransactions.Count - 1))
                    {
                        if (totalPayment > 0)
                        {
                            OrderDetailItem odItem = new OrderDetailItem();
                            odItem.Type = "Transaction";
                            odItem.Transaction = tn.Clone();
                            odItem.Transaction.Amount = totalPayment;
                            odItem.Title = Resources.GetString("Cash");
                            odItem.Amount = odItem.Transaction.Amount;
                            totalRounding += odItem.Transaction.Amount;
                            items.Add(odItem);
                        }
                    }
                }
            }
        }
    }
}
