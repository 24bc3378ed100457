/*
 * Builds a kitchen-display style summary of order details for one status filter, grouped by
 * collection, category or product, and lets the user mark lines as fulfilled. Navigated loads the
 * outlet's collections first, stores the filter passed in the navigation data and then calls
 * LoadData. LoadData queries order details, folds them per product into SummeryItem rows with
 * SummeryDetail children and assigns Items, and OnItemsChanged rebuilds GroupItems as
 * FilterListGrouping groups. Selecting a row opens a detail dialog, and confirmed edits flow
 * through UpdateOrderDetail, which saves, tells the point of sale, reloads and raises
 * RefreshKdList on the AppViewModel. A RefreshKdFilter change on that AppViewModel also triggers a
 * reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Input;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using System.ComponentModel;
using cyleTec.Models;
using Intersoft.Fensalix.Services.Connectivity;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The list holds one SummeryItem per product, or one per product and collection in Collection
    /// mode, while OrderDetails keeps the raw rows that UpdateOrderDetail edits in place.
    /// </summary>
    public class FilterListViewModel : ListViewModelBase<SummeryItem>
    {

        /// <summary>
        /// Backing field for GroupBy. Its value selects which grouping branch in LoadData runs, and
        /// any value other than the three handled ones yields an empty list.
        /// </summary>
        private string _groupBy;
        /// <summary>
        /// Resolved from the container on every access rather than cached. The constructor
        /// subscribes to PropertyChanged on the instance returned here.
        /// </summary>
        public AppViewModel AppViewModel
        {

            get { return Container.Current.Resolve<AppViewModel>(); }
        }
        /// <summary>
        /// Read by NotifyPos to decide between the per-detail V2 message and the general sync.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// Uses the registered repository when the container has one, otherwise builds a new
        /// PooOrderDetailRepository on this access. LoadData and UpdateOrderDetail both go through
        /// this property.
        /// </summary>
        private IPooOrderDetailRepository OrderDetailRepository
        {
            get
            {
                if (Container.Current.CanResolve<IPooOrderDetailRepository>())
                    return Container.Current.Resolve<IPooOrderDetailRepository>() as PooOrderDetailRepository;
                else
                    return new PooOrderDetailRepository();
            }
        }

        /// <summary>
        /// Same fallback pattern as the order detail repository; only GetCollections uses it.
        /// </summary>
        private ICollectionRepository CollectionRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICollectionRepository>())
                    return Container.Current.Resolve<ICollectionRepository>() as CollectionRepository;
                else
                    return new CollectionRepository();
            }
        }

        /// <summary>
        /// Only the RefreshKdFilter property name reloads the list with the current ActiveFilter
        /// and GroupBy, and other property changes are ignored. Being async void, the raiser of the
        /// event does not wait for the reload.
        /// </summary>
        private async void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "RefreshKdFilter")
            {
                await LoadData();
            }
        }

        /// <summary>
        /// Removes the handler added in the constructor so later RefreshKdFilter notifications stop
        /// reaching this view model, then lets the base class finish disposing.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            this.AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.Dispose(isDisposing);
        }
        public FilterListViewModel()
        {
            FinishCommand = new DelegateCommand(ExecuteFinish);
            AllCommand = new DelegateCommand(ExecuteAll);
            DoneCommand = new DelegateCommand(ExecuteDone);
            FireCommand = new DelegateCommand(ExecuteFire);
            RefreshCommandAll = new DelegateCommand(ExecuteRefreshAll);
            this.AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
        }
        /// <summary>
        /// Resolves the same service type as AppViewModel; ExecuteFinish goes through this one.
        /// </summary>
        public AppViewModel AppViewMode
        {

            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public DelegateCommand FinishCommand { get; set; }

        /// <summary>
        /// Acts as the backing store for ActiveFilter. It holds localized text, such as the
        /// resource string for All, Fire or Done, not a resource key.
        /// </summary>
        private string _activeFilter { get; set; }

        public string ActiveFilter
        {
            get { return _activeFilter; }
            set
            {
                if (_activeFilter != value)
                {
                    _activeFilter = value;
                    OnPropertyChanged("ActiveFilter");
                }
            }
        }

        /// <summary>
        /// Takes a resource key, looks up its localized text and compares it with ActiveFilter,
        /// which the Execute commands set from the same lookup. For example isActive("Fire") is
        /// true after ExecuteFire ran, as long as Resources returns the same text both times.
        /// </summary>
        public bool isActive(string filter)
        {
            if (Resources.GetString(filter) == ActiveFilter)
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Stores the filter as ActiveFilter, raising its change notification, and then reloads.
        /// LoadData reads ActiveFilter itself to build the repository query.
        /// </summary>
        public async Task Filter(string filter)
        {
            KitchenDisplayQueryDefinition kd = new KitchenDisplayQueryDefinition();
            kd.StatusFilter = filter;
            this.ActiveFilter = filter;
            await LoadData();
        }

        /// <summary>
        /// Pulls every order detail matching ActiveFilter, then builds one summary row per distinct
        /// product in the chosen grouping mode. Each row sums the quantities of all its details,
        /// cancelled ones included, and derives IsFulfill and IsCancelled from them.
        /// </summary>
        public async Task LoadData()
        {
            // Any exception during the load is caught by the empty handler below, so Items and
            // HasLoaded keep their previous values and no error reaches the caller.
            try
            {
                KitchenDisplayQueryDefinition kd = new KitchenDisplayQueryDefinition();
                kd.StatusFilter = ActiveFilter;
                SelectParameter sp = new SelectParameter();
                sp.QueryDescriptor = kd.GetQueryDescriptor();
                var result = await OrderDetailRepository.GetAllAsync(sp);

                OrderDetails = result.Items as List<OrderDetail>;
                List<SummeryItem> activeItems = new List<SummeryItem>();

                // Distinct compares the anonymous pairs by ProductId and ProductName, so a product
                // that appears on several orders yields one entry.
                var Products = OrderDetails.Select(o => new { o.ProductId, o.ProductName }).Distinct().ToList();

                // Collection mode: a product matching two loaded collections produces two rows,
                // one per collection, and each carries all of the product's details. A product
                // matching none falls into a single "No Collection" row.
                if (GroupBy == "Collection")
                {
                    var productGroupCollection = OrderDetails.Select(o => new { o.ProductId, CollectionIds = (o.Product.CollectionProducts.Select(p => p.CollectionId)).ToList() })
                            .Distinct().ToList();

                    foreach (var product in Products)
                    {
                        bool hasCollection = false;
                        // Takes the collection ids from the first entry for this product. The
                        // product itself comes from OrderDetails, so a matching entry exists.
                        var prodCols = productGroupCollection.Where(o => o.ProductId == product.ProductId)
                            .FirstOrDefault().CollectionIds;
                        if (prodCols.Count > 0)
                        {
                            foreach (var colId in prodCols)
                            {
                                // Only collections present in Collections count, that is those
                                // GetCollections loaded for the outlet with VisiblePos null or
                                // true. Other ids are passed over as if absent. Navigated fills
                                // Collections before its first LoadData.
                                var collection = Collections.Where(o => o.CollectionId == colId).FirstOrDefault();
                                if (collection != null)
                                {
                                    hasCollection = true;
                                    bool isFulfill = true;
                                    bool isCancelled = true;
                                    SummeryItem activeItem = new SummeryItem();
                                    activeItem.Name = product.ProductName;
                                    activeItem.CollectionName = collection.Name;
                                    int itemQuantity = 0;
                                    var filteredOrder = OrderDetails.Where(o => o.ProductId == product.ProductId).ToList();
                                    var details = new List<SummeryDetail>();

                                    // With exactly one detail, IsFulfill starts from that detail's
                                    // status, so a single cancelled line ends up not fulfilled.
                                    // With several, IsFulfill starts true and only non-cancelled
                                    // details can clear it. Example: details fulfill (2) and
                                    // cancel (1) give Quantity 3, IsFulfill true and IsCancelled
                                    // false; two cancelled details give IsFulfill true and
                                    // IsCancelled true.
                                    if (filteredOrder.Count == 1)
                                        isFulfill = filteredOrder.FirstOrDefault().FulfillmentStatus == "fulfill" ? true : false;

                                    foreach (var detail in filteredOrder)
                                    {
                                        itemQuantity += detail.Quantity;
                                        SummeryDetail o = new SummeryDetail();
                                        // Status strings are compared exactly, so "fulfill" and
                                        // "cancel" are the only values recognised here; anything
                                        // else, such as "fire", counts as neither fulfilled nor
                                        // cancelled.
                                        o.IsFulfill = detail.FulfillmentStatus == "fulfill" ? true : false;
                                        o.IsCancelled = detail.FulfillmentStatus == "cancel" ? true : false;
                                        o.Quantity = detail.Quantity;
                                        o.Table = detail.Order.MetaFieldsModel.Table;
                                        o.CustomerName = detail.Order.MetaFieldsModel.CustomerName;
                                        o.OrderDetailId = detail.OrderDetailId;
                                        o.Status = detail.Order.MetaFieldsModel.Status;
                                        if (o.IsCancelled == false)
                                        {
                                            isFulfill = isFulfill && o.IsFulfill;
                                        }
                                        // IsCancelled stays true only when every detail of the
                                        // product is cancelled, and ExecuteSelect refuses to open
                                        // such rows.
                                        isCancelled = isCancelled && o.IsCancelled;
                                        details.Add(o);

                                    }
                                    activeItem.Details = details;
                                    activeItem.Quantity = itemQuantity;
                                    activeItem.IsFulfill = isFulfill;
                                    activeItem.IsCancelled = isCancelled;
                                    activeItems.Add(activeItem);
                                }
                            }
                        }

                        // Mirrors the per-collection branch for a product with no matching loaded
                        // collection, using the literal group name "No Collection".
                        if (!hasCollection)
                        {
                            bool isFulfill = true;
                            bool isCancelled = true;
                            SummeryItem activeItem = new SummeryItem();
                            activeItem.Name = product.ProductName;
                            activeItem.CollectionName = "No Collection";
                            int itemQuantity = 0;
                            var filteredOrder = OrderDetails.Where(o => o.ProductId == product.ProductId).ToList();
                            var details = new List<SummeryDetail>();
                            if (filteredOrder.Count == 1)
                                isFulfill = filteredOrder.FirstOrDefault().FulfillmentStatus == "fulfill" ? true : false;

                            foreach (var detail in filteredOrder)
                            {
                                itemQuantity += detail.Quantity;
                                SummeryDetail o = new SummeryDetail();
                                o.IsFulfill = detail.FulfillmentStatus == "fulfill" ? true : false;
                                o.IsCancelled = detail.FulfillmentStatus == "cancel" ? true : false;

                                o.Quantity = detail.Quantity;
                                o.Table = detail.Order.MetaFieldsModel.Table;
                                o.CustomerName = detail.Order.MetaFieldsModel.CustomerName;
                                o.OrderDetailId = detail.OrderDetailId;
                                o.Status = detail.Order.MetaFieldsModel.Status;
                                isCancelled = isCancelled && o.IsCancelled;
                                if (o.IsCancelled == false)
                                {
                                    isFulfill = isFulfill && o.IsFulfill;
                                }
                                details.Add(o);
                            }
                            activeItem.Details = details;
                            activeItem.Quantity = itemQuantity;
                            activeItem.IsFulfill = isFulfill;
                            activeItem.IsCancelled = isCancelled;
                            activeItems.Add(activeItem);
                        }
                    }

                }

                // Category mode: one row per product, with the product type name, or "No Category"
                // when ProductType is null, stored in CollectionName so RefreshGroupItems groups
                // by it.
                if (GroupBy == "Category")
                {

                    var productGroupCategory = OrderDetails.Select(o => new { o.ProductId, CategoryType = ((o.Product.ProductType != null) ? (o.Product.ProductType.Name) : "No Category") })
                            .Distinct().ToList();

                    foreach (var product in Products)
                    {
                        // Picks the category pair for this product. The product comes from
                        // OrderDetails, so this lookup finds a match.
                        var prod = productGroupCategory.Where(o => o.ProductId == product.ProductId).FirstOrDefault();

                        bool isFulfill = true;
                        bool isCancelled = true;
                        SummeryItem activeItem = new SummeryItem();
                        activeItem.Name = product.ProductName;
                        activeItem.CollectionName = prod.CategoryType;
                        int itemQuantity = 0;
                        var filteredOrder = OrderDetails.Where(o => o.ProductId == product.ProductId).ToList();
                        var details = new List<SummeryDetail>();
                        if (filteredOrder.Count == 1)
                            isFulfill = filteredOrder.FirstOrDefault().FulfillmentStatus == "fulfill" ? true : false;

                        foreach (var detail in filteredOrder)
                        {
                            itemQuantity += detail.Quantity;
                            SummeryDetail o = new SummeryDetail();
                            o.IsFulfill = detail.FulfillmentStatus == "fulfill" ? true : false;
                            o.IsCancelled = detail.FulfillmentStatus == "cancel" ? true : false;
                            o.Quantity = detail.Quantity;
                            o.Table = detail.Order.MetaFieldsModel.Table;
                            o.CustomerName = detail.Order.MetaFieldsModel.CustomerName;
                            o.OrderDetailId = detail.OrderDetailId;
                            o.Status = detail.Order.MetaFieldsModel.Status;

                            if (o.IsCancelled == false)
                            {
                                isFulfill = isFulfill && o.IsFulfill;
                            }
                            isCancelled = isCancelled && o.IsCancelled;

                            details.Add(o);
                        }
                        activeItem.Details = details;
                        activeItem.Quantity = itemQuantity;
                        activeItem.IsFulfill = isFulfill;
                        activeItem.IsCancelled = isCancelled;
                        activeItems.Add(activeItem);

                    }
                }


                // Product mode: rows are emitted in product-name order. CollectionName is not
                // assigned here, so every row keeps its default value and they all share one group
                // in RefreshGroupItems.
                if (GroupBy == "Product")
                {
                    foreach (var product in Products.OrderBy(o => o.ProductName))
                    {

                        bool isFulfill = true;
                        bool isCancelled = true;
                        SummeryItem activeItem = new SummeryItem();
                        activeItem.Name = product.ProductName;
                        int itemQuantity = 0;
                        var filteredOrder = OrderDetails.Where(o => o.ProductId == product.ProductId).ToList();
                        var details = new List<SummeryDetail>();
                        if (filteredOrder.Count == 1)
                            isFulfill = filteredOrder.FirstOrDefault().FulfillmentStatus == "fulfill" ? true : false;

                        foreach (var detail in filteredOrder)
                        {
                            itemQuantity += detail.Quantity;
                            SummeryDetail o = new SummeryDetail();
                            o.IsFulfill = detail.FulfillmentStatus == "fulfill" ? true : false;
                            o.IsCancelled = detail.FulfillmentStatus == "cancel" ? true : false;
                            o.Quantity = detail.Quantity;
                            o.Table = detail.Order.MetaFieldsModel.Table;
                            o.CustomerName = detail.Order.MetaFieldsModel.CustomerName;
                            o.OrderDetailId = detail.OrderDetailId;
                            o.Status = detail.Order.MetaFieldsModel.Status;
                            if (o.IsCancelled == false)
                            {
                                isFulfill = isFulfill && o.IsFulfill;
                            }
                            isCancelled = isCancelled && o.IsCancelled;

                            details.Add(o);
                        }
                        activeItem.Details = details;
                        activeItem.Quantity = itemQuantity;
                        activeItem.IsFulfill = isFulfill;
                        activeItem.IsCancelled = isCancelled;
                        activeItems.Add(activeItem);

                    }
                }

                Items = activeItems;
                // HasLoaded becomes true only after a load that reached this point without
                // throwing, and nothing here sets it back to false.
                HasLoaded = true;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Raw order details from the last successful query. UpdateOrderDetail finds the entities
        /// to change here by OrderDetailId, so this list must match the rows the summary was built
        /// from.
        /// </summary>
        public List<OrderDetail> OrderDetails { get; set; }
        /// <summary>
        /// Changing GroupBy only raises a notification; the rows are rebuilt on the next LoadData.
        /// </summary>
        public string GroupBy
        {
            get { return _groupBy; }
            set
            {
                if (_groupBy != value)
                {
                    _groupBy = value;
                    OnPropertyChanged("GroupBy");
                }
            }
        }

        public DelegateCommand AllCommand { get; set; }

        public DelegateCommand FireCommand { get; set; }

        public DelegateCommand DoneCommand { get; set; }
        public DelegateCommand RefreshCommandAll { get; set; }

        /// <summary>
        /// Collections must be loaded before LoadData so Collection mode can match ids.
        /// parameter.Data is cast to string and becomes the active filter text. Async void, so
        /// navigation does not wait for either load.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await GetCollections();
            this.ActiveFilter = (string)parameter.Data;

            await LoadData();

        }


        /// <summary>
        /// Each filter command passes the localized text, which is what isActive compares against.
        /// </summary>
        public async void ExecuteAll(object parameter)
        {
            await Filter(Resources.GetString("All"));
        }

        public async void ExecuteFire(object parameter)
        {
            await Filter(Resources.GetString("Fire"));
        }

        public async void ExecuteDone(object parameter)
        {
            await Filter(Resources.GetString("Done"));
        }

        /// <summary>
        /// Reloads with the current filter and grouping without changing either.
        /// </summary>
        public async void ExecuteRefreshAll(object parameter)
        {
            await LoadData();
        }

        /// <summary>
        /// With a selection, sets OkButtonSelectedInOutletList on the AppViewModel and raises a
        /// "Close" property change for whatever listens. Without one, it shows the SelectOutlet
        /// message and does nothing else.
        /// </summary>
        public void ExecuteFinish(object parameter)
        {
            if (this.SelectedItem != null)
            {
                AppViewMode.OkButtonSelectedInOutletList = true;
                this.OnPropertyChanged("Close");
            }
            else
            {
                MessagePresenter.Show(Resources.GetString("SelectOutlet"));
            }
        }

        /// <summary>
        /// Rows whose details are all cancelled are ignored. The row is passed to the
        /// FilterDetailListViewModel dialog, and only a confirmed dialog with at least one detail
        /// marked fulfilled reaches UpdateOrderDetail.
        /// </summary>
        protected override async void ExecuteSelect(object parameter)
        {
            if (!((SummeryItem)parameter).IsCancelled)
            {
                DialogOptions options = new DialogOptions();
                options.NegativeButtonText = "Cancel";
                options.PositiveButtonText = "Confirm";
                options.HideButtons = false;

                SummeryItem newChanges = (SummeryItem)parameter;
                bool changes = false;
                var result = await DialogPresenter.ShowAsync<FilterDetailListViewModel>(new NavigationParameter(parameter), options);
                // The dialog's positive button is the one labelled "Confirm", because
                // PositiveButtonText is set to "Confirm" above. So Positive is the path that
                // applies the changes.
                if (result.Button == DialogButton.Positive)
                {
                    var viewModel = (FilterDetailListViewModel)result.ViewModel;
                    // A confirmation with nothing ticked is rejected. After the user presses Ok,
                    // the dialog reopens with the dialog's edited SummeryItem so the choices
                    // survive, and changes stays false so nothing is saved on this pass.
                    if (viewModel.SummeryItem.Details.Where(o => o.IsFulfill == true).ToList().Count < 1)
                    {
                        var ok = "Ok";
                        string[] actions = new string[] { ok };
                        MessagePresenter.Show("Please choose an item", "Error!", actions,
                            (resultIndex) =>
                            {
                                if (actions[resultIndex] == ok)
                                {
                                    ExecuteSelect(viewModel.SummeryItem);
                                }
                            });
                    }
                    else
                    {
                        newChanges = viewModel.SummeryItem;
                        changes = true;
                    }
                }


                // Cancel, dismissal and the rejected case all leave changes false.
                if (changes)
                {
                    await UpdateOrderDetail(newChanges.Details);
                }

            }
        }

        /// <summary>
        /// Turns the dialog's tick marks into status transitions. A ticked detail not yet "fulfill"
        /// becomes "fulfill" with DoneDate stamped; an unticked detail currently "fulfill" goes
        /// back to "fire"; every other detail is left as is. Example: A ticked (was "fire") and B
        /// unticked (was "fulfill") change both, while A ticked and already "fulfill" changes
        /// nothing.
        /// </summary>
        public async Task UpdateOrderDetail(List<SummeryDetail> details)
        {
            List<OrderDetail> changedDetails = new List<OrderDetail>();
            foreach (var detail in details)
            {
                var changed = false;
                // Matches against OrderDetails from the last load, the same load the dialog's
                // details were built from.
                OrderDetail cur = OrderDetails.Where(o => o.OrderDetailId == detail.OrderDetailId).FirstOrDefault();
                if (detail.IsFulfill == true)
                {
                    // DoneDate is set only on the transition into fulfill, so re-confirming an
                    // already fulfilled line keeps its original time.
                    if (cur.FulfillmentStatus != "fulfill")
                    {
                        cur.FulfillmentStatus = "fulfill";
                        cur.MetaFieldsModel.DoneDate = DateTime.Now;
                        // Called before the repository Update below, so the DoneDate change is
                        // made on the entity before it is handed to the repository.
                        cur.MetaFieldsModel.Update(cur, "MetaFields");
                        changed = true;
                    }
                }
                else
                {
                    if (cur.FulfillmentStatus == "fulfill")
                    {
                        cur.FulfillmentStatus = "fire";
                        changed = true;
                    }
                }

                if (changed)
                {
                    OrderDetailRepository.Update(cur);
                    changedDetails.Add(cur);
                }
            }
            // Only when something changed: persist, then notify the point of sale with just the
            // changed rows, reload the list, and finally raise RefreshKdList. If saving throws,
            // none of the later steps run.
            if (changedDetails.Count > 0)
            {
                await OrderDetailRepository.SaveChangesAsync();
                await NotifyPos(changedDetails);
                await LoadData();
                this.AppViewModel.RaisePropertyChange("RefreshKdList");
            }
        }

        public List<Collection> Collections
        {
            get;
            set;
        }

        public bool HasLoaded
        {
            get;
            set;
        }

        /// <summary>
        /// Restricts the outlet query to collections whose VisiblePos is null or true, so only
        /// collections explicitly set to false are left out, then stores them sorted by name.
        /// </summary>
        public async Task GetCollections()
        {
            SelectParameter sp = this.AppViewModel.GetOutletSelectParameter(true);
            CompositeFilterDescriptor fd = new CompositeFilterDescriptor();
            fd.LogicalOperator = FilterCompositionLogicalOperator.Or;
            // Two equality filters joined by Or inside one composite, which is then added
            // alongside the outlet filters already in the select parameter.
            fd.FilterDescriptors.Add(new FilterDescriptor("VisiblePos", FilterOperator.IsEqualTo, null));
            fd.FilterDescriptors.Add(new FilterDescriptor("VisiblePos", FilterOperator.IsEqualTo, true));
            sp.QueryDescriptor.FilterDescriptors.Add(fd);
            var result = await this.CollectionRepository.GetAllAsync(sp);
            List<Collection> Collections = new List<Collection>();
            Collections = result.Items.OrderBy(o => o.Name).ToList();
            this.Collections = Collections;
        }

        /// <summary>
        /// Orders rows by CollectionName before grouping, so groups come out alphabetically by
        /// collection or category name; each group then sorts its rows by Name. Does nothing while
        /// Items is null.
        /// </summary>
        public override void RefreshGroupItems()
        {
            if (Items != null)
            {
                GroupItems = Items.OrderBy(o => o.CollectionName).GroupBy(o => o.CollectionName).Select(o => new FilterListGrouping(o));
            }
        }

        /// <summary>
        /// Keeps GroupItems in step with Items every time the base class reports new items.
        /// </summary>
        protected override void OnItemsChanged(IEnumerable<SummeryItem> items)
        {
            base.OnItemsChanged(items);
            RefreshGroupItems();
        }
        /// <summary>
        /// Does nothing without a point-of-sale device. The V2 path is taken only when
        /// GeneralSettings, PointOfSalePeripheral and IsPosV2 are all present and IsPosV2 is true;
        /// otherwise the general SyncPooOrderAndTransaction call runs instead of a per-detail
        /// message.
        /// </summary>
        public async Task NotifyPos(List<OrderDetail> orderDetails)
        {
            if (this.AppViewModel.PointOfSaleDevice != null)
            {
                bool useV2 = false;
                if (this.CommerceAppSettings.GeneralSettings != null)
                {
                    if (this.CommerceAppSettings.GeneralSettings.PointOfSalePeripheral != null)
                    {
                        if (this.CommerceAppSettings.GeneralSettings.PointOfSalePeripheral.PropertiesModel.IsPosV2 != null)
                        {
                            useV2 = (bool)this.CommerceAppSettings.GeneralSettings.PointOfSalePeripheral.PropertiesModel.IsPosV2;
                        }
                    }
                }

                if (useV2)
                {
                    // Each changed detail becomes its id as a string plus its new fulfillment
                    // status, serialised together as one JSON array and sent in a single
                    // SEND_ORDER_DETAIL_FULFILLMENT call.
                    List<UpdateOrderDetailFulfillmentStatusModel> orderDetailFulfillmentStatuses = new List<UpdateOrderDetailFulfillmentStatusModel>();
                    foreach (var od in orderDetails)
                    {
                        UpdateOrderDetailFulfillmentStatusModel orderDetailFulfillmentStatusModel = new UpdateOrderDetailFulfillmentStatusModel();
                        orderDetailFulfillmentStatusModel.OrderDetailId = od.OrderDetailId.ToString();
                        orderDetailFulfillmentStatusModel.Fulfillment = od.FulfillmentStatus;
                        orderDetailFulfillmentStatuses.Add(orderDetailFulfillmentStatusModel);
                    }

                    var dataString = SimpleJson.SerializeObject(orderDetailFulfillmentStatuses);
                    var response = await this.AppViewModel.SendToPointOfSaleAsync(
                                            dataString, 
                                            "SEND_ORDER_DETAIL_FULFILLMENT", false, true, 3, 0) as SendOrderResponse;
                    // A null response, which also results when the reply is not a
                    // SendOrderResponse, or a non-empty ErrorMessage counts as failure. The same
                    // JSON payload is then recorded as failed sync data against the device
                    // address, labelled with the device name and address.
                    if (response == null || !string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        // create failingsync
                        await this.AppViewModel.CreateFailedSyncData(dataString,
                            "Failed transfer to Point of Sale",
                            this.AppViewModel.PointOfSaleDevice.Address,
                            this.AppViewModel.PointOfSaleDevice.Name + " (" + this.AppViewModel.PointOfSaleDevice.Address + ")",
                            "pos", "UpdateOrderFulfillment");
                    }
                    
                }
                else
                {
                     await this.AppViewModel.SyncPooOrderAndTransaction(false, null);
                }
                
            }
        }
    }

    /// <summary>
    /// Derives from List&lt;SummeryItem&gt; yet keeps its rows in Items; the inherited list itself
    /// stays empty because nothing here adds to it.
    /// </summary>
    public class FilterListGrouping : List<SummeryItem>
    {
        private IEnumerable<SummeryItem> items;

        /// <summary>
        /// The OrderBy is deferred, so each enumeration of Items, including each Count call, sorts
        /// the group's rows by Name again.
        /// </summary>
        public FilterListGrouping(IGrouping<string, SummeryItem> items)
        {
            Items = items.OrderBy(o => o.Name);
        }

        /// <summary>
        /// Group header text taken from the first row; groups produced by LINQ GroupBy always hold
        /// at least one row.
        /// </summary>
        public string Collection
        {
            get
            {
                return Items.FirstOrDefault().CollectionName;
            }
        }
        /// <summary>
        /// Hides List.Count with the number of rows in Items. Code that holds the object as
        /// List&lt;SummeryItem&gt; or ICollection still gets the inherited count, which is zero.
        /// </summary>
        public new int Count
        {
            get
            {
                return Items.Count();
            }

        }
        public IEnumerable<SummeryItem> Items
        {
            get
            {
                return items;
            }
            set
            {
                items = value;
            }
        }
    }
}
