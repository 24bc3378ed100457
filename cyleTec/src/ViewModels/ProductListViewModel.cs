/*
 * Drives the point-of-sale product browsing screen. It loads products through its list base class,
 * narrows them by text, barcode or collection, and sends a chosen product to the gift card,
 * bundle, variant, modifier or plain add-to-cart flow on the shared OrderViewModel. Shared state
 * lives in AppViewModel, OrderViewModel and CommerceAppSettings, whose getters resolve them from
 * the container on each read. Navigated must run first: it picks the loading mode, starts
 * peripherals, listeners and a focus timer, and loads collections and serial numbers. Dispose
 * detaches the listeners and caches the full product list for the next visit. Barcode text comes
 * from peripheral messages or from BarcodeResult; a 300 ms debounce in ResetTimer passes
 * BarcodeResult on to HandleBarcodeResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix;
using cyleTec.Services;
using cyleTec.Models;
using Intersoft.Fensalix.Services.Connectivity;
using System.Threading;
using Intersoft.AppFramework.ModelServices;
using cyleTec.Utilities;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Represents the Product View.
    /// </summary>
    public class ProductListViewModel : DataListViewModelBase<Product, IProductRepository>, IPeripheralListener
    {
        #region Commands
        /// <summary>
        /// TablesCommand, MenuCommand and ReservationCommand switch which panels AppViewModel
        /// shows, through the four visibility flags. The constructor wires all five commands in
        /// this region.
        /// </summary>
        public DelegateCommand TablesCommand { get; set; }
        public DelegateCommand MenuCommand { get; set; }
        public DelegateCommand ReservationCommand { get; set; }
        public DelegateCommand OpenSavedCartCommand { get; set; }
        public DelegateCommand PromoBundleCommand { get; set; }
        #endregion
        #region ProductVariantGroupRepository
        /// <summary>
        /// Gets the product variant group repository.
        /// </summary>
        /// <value>The product variant group repository.</value>
        private ProductVariantGroupRepository ProductVariantGroupRepository
        {
            // A new repository is built on each read. The `as` cast gives null when the registered
            // implementation is not a ProductVariantGroupRepository. When nothing is registered,
            // an unregistered instance built with a null argument is returned instead.
            get
            {
                if (Container.Current.CanResolve<IProductVariantGroupRepository>())
                {
                    return Container.Current.Resolve<IProductVariantGroupRepository>() as ProductVariantGroupRepository;
                }
                return new ProductVariantGroupRepository(null);
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ProductListViewModel class.
        /// </summary>
        public ProductListViewModel()
        {
            // SetTitle is async void, so the constructor goes on without waiting. If the store has
            // to be loaded first, the title is filled in later.
            this.SetTitle();

            this.ScanCommand = new DelegateCommand(this.ExecuteScan);
            this.ListCommand = new DelegateCommand(this.ExecuteList);
            this.ChangeCategoryCommand = new DelegateCommand(this.ExecuteChangeCategory);
            this.PeripheralStatusCommand = new DelegateCommand(this.ExecutePeripheralStatus);
            this.TestCommand = new DelegateCommand(this.ExecuteTest);

            // Both handlers are attached to the container-resolved instances and detached in
            // Dispose. The container must hand back the same instances then, or the detach has no
            // effect.
            this.OrderViewModel.PropertyChanged += this.OrderViewModel_PropertyChanged;
            this.AppViewModel.PropertyChanged += this.AppViewModel_PropertyChanged;
            this.ViewQuery = new ProductQueryDefinition();

            // With lazy loading on, the base list pages products 60 at a time. The local
            // repository is also told to read those pages itself rather than take data already
            // held in the container.
            if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLazyLoading)
            {
                EnableIncrementalLoading = true;
                IncrementalLoadingSize = 60;
                // Only a LocalEntityRepository gets these two flags; any other repository type
                // keeps its own defaults.
                var locDataRepo = this.Repository as LocalEntityRepository<Product>;
                if (locDataRepo != null)
                {
                    locDataRepo.EnableIncrementalLoading = true;
                    locDataRepo.LoadFromContainerWhenAvailable = false;
                }
            }
            this.OpenCartCommand = new DelegateCommand(this.ExecuteOpenCart);
            this.MenuCommand = new DelegateCommand(this.ExecuteMenu);
            this.TablesCommand = new DelegateCommand(this.ExecuteTables);
            this.ReservationCommand = new DelegateCommand(this.ExecuteReservation);
            this.SyncCommand = new DelegateCommand(this.ExecuteSyncInfo);
            this.NotifCommand = new DelegateCommand(this.ExecuteNotif);
            this.OpenSavedCartCommand = new DelegateCommand(this.ExecuteOpenSavedCart);
            this.OnlineOrderCommand = new DelegateCommand(this.ExecuteOnlineOrder);
            this.BackCommand = new DelegateCommand(this.ExecuteBack);
            this.DetailCommand = new DelegateCommand(this.ExecuteDetail);
            this.PromoBundleCommand = new DelegateCommand(ExecuteAddPromoBundle);

            // Large-data mode starts with the placeholder showing, because Navigated turns
            // automatic loading off in that mode and the list stays empty until a search.
            if (this.AppViewModel.LargeDataEnable == true)
            {
                this.OrderViewModel.PlaceholderVisible = true;
            }
            else
            {
                this.OrderViewModel.PlaceholderVisible = false;
            }
        }
        #endregion
        #region Open Saved Cart
        public void ExecuteOpenSavedCart(object parameter)
        {
            // Opens the saved-cart dialog with a single button labelled Close. The result callback
            // is empty, so closing it changes nothing here.
            this.DialogPresenter.Show<SavedCartViewModel>(new DialogOptions { Buttons = DialogButton.OK, PositiveButtonText = "Close" }, dialogResult =>
            {
            });
        }
        #endregion
        #region Toggle Kitchen Order
        /// <summary>
        /// Shows the upcoming-reservations list in place of the product list. On a phone the table
        /// layout stays hidden so the list has the screen; otherwise the layout is shown beside it.
        /// </summary>
        public void ExecuteReservation(object parameter)
        {
            this.AppViewModel.SeatedListVisible = false;
            this.AppViewModel.UpcomingListVisible = true;
            this.AppViewModel.ProductListVisible = false;
            if(this.IsPhone())
            {
                this.AppViewModel.TableLayoutVisible = false;
            }
            else
            {
                this.AppViewModel.TableLayoutVisible = true;
            }
        }
        /// <summary>
        /// Menu mode shows only the product list; both reservation lists and the table layout are
        /// hidden.
        /// </summary>
        public void ExecuteMenu(object parameter)
        {
            this.AppViewModel.UpcomingListVisible = false;
            this.AppViewModel.SeatedListVisible = false;
            this.AppViewModel.ProductListVisible = true;
            this.AppViewModel.TableLayoutVisible = false;
        }
        /// <summary>
        /// Tables mode shows the seated list with the table layout. AppViewModel_PropertyChanged
        /// and Navigated also call it, with a null parameter.
        /// </summary>
        public void ExecuteTables(object parameter)
        {
            this.AppViewModel.UpcomingListVisible = false;
            this.AppViewModel.SeatedListVisible = true;
            this.AppViewModel.ProductListVisible = false;
            this.AppViewModel.TableLayoutVisible = true;
        }
        #endregion
        #region Test Command
        private int TestQuantity { get; set; }
        public DelegateCommand TestCommand { get; set; }
        /// <summary>
        /// Opens the quantity editor starting at 1 and capped at 1000. On OK with an item, the
        /// entered amount is kept in TestQuantity.
        /// </summary>
        public void ExecuteTest(object parameter)
        {
            var model = new QuantityModel
            {
                Quantity = 1,
                MaxQuantity = 1000
            };
            DialogPresenter.Show<EditQuantityViewModel>(new NavigationParameter(model), new DialogOptions("Edit Quantity"), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = dialogResult.ViewModel as EditQuantityViewModel;
                    if (viewModel.Item != null)
                    {
                        TestQuantity = viewModel.Item.Amount;
                    }
                }
            });
        }
        #endregion
        #region Add Promo Bundle
        public void ExecuteAddPromoBundle(object parameter)
        {
            // The product is added one unit at a time. For example, a quantity of 3 calls
            // HandleSelectedProduct three times, and each call goes through the full routing, so a
            // product that needs a variant or modifier choice asks once per unit.
            if (OrderViewModel.PromoBundleQuantity > 0 && OrderViewModel.PromoBundleProduct != null)
            {
                var qty = OrderViewModel.PromoBundleQuantity;
                for (int i = 0; i < qty; i++)
                {
                    HandleSelectedProduct(OrderViewModel.PromoBundleProduct);
                }
            }
        }
        #endregion
        #region Close
        /// <summary>
        /// A "CloseProductList" notice from OrderViewModel only sets ShouldClose. Close acts on the
        /// flag later, when the view calls it.
        /// </summary>
        private void OrderViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CloseProductList")
            {
                this.ShouldClose = true;
            }
        }
        /// <summary>
        /// The flag is consumed once, so repeated calls after one request do nothing. A
        /// DataChangedEvent for Order with a null payload tells subscribers that orders changed.
        /// Any exception from subscribers is swallowed, so the CloseReservationProductList notice
        /// to the view still goes out.
        /// </summary>
        public void Close()
        {
            if (this.ShouldClose == true)
            {
                this.ShouldClose = false;
                try
                {
                    EventAggregator.Default.Publish<DataChangedEvent<Order>, Order>(null);
                }
                catch (Exception)
                {
                }
                this.OnPropertyChanged("CloseReservationProductList");
            }
        }
        #endregion
        #region SetTitle
        /// <summary>
        /// In reservation toolbar mode the title is the localized "SelectMenu" text. Otherwise it
        /// is the store name. If the store is missing, it is loaded once; if it is still null after
        /// loading, the title is left as it was. AppViewModel's "Store" notice runs this again.
        /// </summary>
        private async void SetTitle()
        {
            if (this.OrderViewModel.ReservationToolbarMode == true)
            {
                this.Title = this.Resources.GetString("SelectMenu");
            }
            else 
            {
                if (this.CommerceAppSettings.Store != null)
                {
                    this.Title = this.CommerceAppSettings.Store.Name;
                }
                else
                {
                    await this.AppViewModel.LoadStore();
                    if (this.CommerceAppSettings.Store != null)
                    {
                        this.Title = this.CommerceAppSettings.Store.Name;
                    }
                }
            }
        }
        #endregion
        #region BackCommand
        public DelegateCommand BackCommand { get; set; }
        #endregion
        #region DetailCommand
        public DelegateCommand DetailCommand { get; set; }
        #endregion
        #region ScanCommand
        public DelegateCommand ScanCommand { get; set; }
        #endregion
        #region PeripheralStatusCommand
        public DelegateCommand PeripheralStatusCommand { get; set; }
        #endregion
        #region ShouldClose
        public bool ShouldClose { get; set; }
        #endregion
        #region ActiveCollection
        public string ActiveCollection { get; set; }
        #endregion
        #region Timer
        public Timer Timer { get; set; }
        #endregion
        #region AppViewModel
        /// <summary>
        /// Gets the application view model.
        /// </summary>
        /// <value>
        /// The application view model.
        /// </value>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }
        #endregion
        #region BarcodeResult
        /// <summary>
        /// Backing field for the typed or scanned barcode text that the debounce in ResetTimer
        /// collects.
        /// </summary>
        string _barcodeResult;
        /// <summary>
        /// Gets or sets the barcode result.
        /// </summary>
        /// <value>The barcode result.</value>
        public string BarcodeResult
        {
            get
            {
                return _barcodeResult;
            }
            set
            {
                // A change is raised for any new value, and also when an empty string is set
                // again. The OnPropertyChanged override restarts the debounce only for non-empty
                // text, so the repeated "" notices just refresh bindings.
                if (_barcodeResult != value || value == "")
                {
                    _barcodeResult = value;
                    OnPropertyChanged("BarcodeResult");
                }
            }
        }
        #endregion
        #region OpenCartCommand
        /// <summary>
        /// Gets or sets the Open Cart command.
        /// </summary>
        /// <value>The open cart command.</value>
        public DelegateCommand OpenCartCommand { get; set; }
        #endregion
        #region ChangeCategoryCommand
        /// <summary>
        /// Gets or sets the change category command.
        /// </summary>
        /// <value>The change category command.</value>
        public DelegateCommand ChangeCategoryCommand { get; set; }

        #endregion
        #region CollectionProductPositionRepository
        /// <summary>
        /// Gets the collection product position repository.
        /// </summary>
        /// <value>The collection product position repository.</value>
        private ICollectionProductPositionRepository CollectionProductPositionRepository
        {
            // Same resolve-or-fallback pattern as the other repository getters: the registered
            // repository if one exists, else a new instance built with null, made again on every
            // read.
            get
            {
                if (Container.Current.CanResolve<ICollectionProductPositionRepository>())
                {
                    return Container.Current.Resolve<ICollectionProductPositionRepository>();
                }
                return new CollectionProductPositionRepository(null);
            }
        }
        #endregion
        #region CollectionManualSortRepository
        /// <summary>
        /// Gets the collection manual sort repository.
        /// </summary>
        /// <value>The collection manual sort repository.</value>
        private ICollectionManualSortRepository CollectionManualSortRepository
        {
            // Resolve-or-fallback source for manual collection ordering; LoadCollection uses it to
            // get the outlet's collection sort list.
            get
            {
                if (Container.Current.CanResolve<ICollectionManualSortRepository>())
                {
                    return Container.Current.Resolve<ICollectionManualSortRepository>();
                }
                return new CollectionManualSortRepository(null);
            }
        }
        #endregion
        #region CollectionRepository
        /// <summary>
        /// Gets the collection repository.
        /// </summary>
        /// <value>The collection repository.</value>
        private ICollectionRepository CollectionRepository
        {
            // Resolve-or-fallback source for collections; LoadCollection queries it for the
            // outlet's visible collections.
            get
            {
                if (Container.Current.CanResolve<ICollectionRepository>())
                {
                    return Container.Current.Resolve<ICollectionRepository>();
                }
                return new CollectionRepository(null);
            }
        }
        #endregion
        #region CommerceAppSettings
        /// <summary>
        /// Gets the commerce application settings.
        /// </summary>
        /// <value>The commerce application settings.</value>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                // Resolved from the container on every read. Settings changed elsewhere therefore
                // show up here at once, with nothing cached in this class.
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }
        #endregion
        #region ListCommand
        public DelegateCommand ListCommand { get; set; }
        #endregion
        #region OrderViewModel
        /// <summary>
        /// Gets the OrderViewModel.
        /// </summary>
        /// <value>The order view model.</value>
        public OrderViewModel OrderViewModel
        {
            get
            {
                // Each read resolves OrderViewModel again. The event subscriptions and the
                // SetOwner call act on whatever instance the container returns.
                return Container.Current.Resolve<OrderViewModel>();
            }
        }
        #endregion
        #region ProductDictionary
        /// <summary>
        /// Lazily created cache of products by id. ProcessCollection uses it to match manual sort
        /// positions to product objects. This class only adds entries to it.
        /// </summary>
        Dictionary<Guid, Product> _productDictionary;
        /// <summary>
        /// Gets or sets the product dictionary.
        /// </summary>
        /// <value>The product dictionary.</value>
        public Dictionary<Guid, Product> ProductDictionary
        {
            get
            {
                if (_productDictionary == null)
                {
                    _productDictionary = new Dictionary<Guid, Product>();
                }
                return _productDictionary;
            }
            set
            {
                // Replacing the dictionary raises a change only when a different instance is
                // assigned.
                if (_productDictionary != value)
                {
                    _productDictionary = value;
                    OnPropertyChanged("ProductDictionary");
                }
            }
        }
        #endregion
        #region ViewQuery
        /// <summary>
        /// The query the base list loads with. Under lazy loading it is swapped for a collection's
        /// query in ProcessCollection, or for the cached all-products query in LoadAllCollection.
        /// </summary>
        protected override IQueryDefinition ViewQuery
        {
            get;
            set;
        }
        #endregion
        #region SelectedCollection
        /// <summary>
        /// Gets or sets the selected collection.
        /// </summary>
        /// <value>The selected collection.</value>
        public Collection SelectedCollection { get; set; }
        #endregion
        #region CollectionItems
        /// <summary>
        /// Gets or sets the collection items.
        /// </summary>
        /// <value>The collection items.</value>
        public List<Product> CollectionItems { get; set; }
        #endregion
        #region IsSearchResult
        /// <summary>
        /// When true, Navigated skips peripheral setup, listener registration and the focus timer.
        /// </summary>
        public bool IsSearchResult
        {
            get;
            set;
        }
        /// <summary>
        /// The image is looked up by a key built from the active user's id. With no active user the
        /// result is null. AppViewModel_PropertyChanged raises UserImage again whenever ActiveUser
        /// changes.
        /// </summary>
        public byte[] UserImage
        {
            get
            {
                if (AppViewModel.ActiveUser != null)
                {
                    return this.AppViewModel.GetPreloadedImage("user_image_"+AppViewModel.ActiveUser.UserId.ToString());
                }
                return null;
            }
        }
        #endregion
        #region SyncCommand
        public DelegateCommand SyncCommand { get; set; }
        #endregion
        #region NotifCommand
        public DelegateCommand NotifCommand { get; set; }
        #endregion
        #region OnlineOrderCommand
        public DelegateCommand OnlineOrderCommand { get; set; }
        /// <summary>
        /// Controls the online-order button; only CheckOnlineOrders sets it.
        /// </summary>
        bool _onlineOrderVisible = false;
        public bool OnlineOrderVisible
        {
            get
            {
                return _onlineOrderVisible;
            }
            set
            {
                if (_onlineOrderVisible != value)
                {
                    _onlineOrderVisible = value;
                    this.OnPropertyChanged("OnlineOrderVisible");
                }
            }
        }
        public void ExecuteOnlineOrder(object parameter)
        {
            // Opens the online order list with an empty title and no buttons; the callback ignores
            // the result.
            this.DialogPresenter.Show<OnlineOrderListViewModel>(new NavigationParameter(), new DialogOptions("") { HideButtons = true }, dialogResult =>
            {
            });
        }
        #endregion
        #region NotifLabel & NotifVisibility
        /// <summary>
        /// Text of the sync notification badge; UpdateNotification writes the pending count into
        /// it.
        /// </summary>
        string _notificationLabel;
        public string NotificationLabel
        {
            get
            {
                return _notificationLabel;
            }
            set
            {
                if (_notificationLabel != value)
                {
                    _notificationLabel = value;
                    this.OnPropertyChanged("NotificationLabel");
                }
            }
        }
        bool _notificationVisible = false;
        public bool NotificationVisible
        {
            get
            {
                return _notificationVisible;
            }
            set
            {
                if (_notificationVisible != value)
                {
                    _notificationVisible = value;
                    this.OnPropertyChanged("NotificationVisible");
                }
            }
        }
        #endregion
        public async void ExecuteNotif(object parameter)
        {
            // These labels are shown as the choices in the mode menu.
            string orderMode = "Poo";
            string onlineMode = "Online Order";
            string printMode = "Print Queue";
            string[] actions = new string[] { onlineMode, orderMode, printMode };
            // The label the user picks is passed as it stands, as the navigation parameter of the
            // task list. The dialog opens with whatever ShowAsync returns.
            var selected = await this.MessagePresenter.ShowAsync("Select Mode", "Action", actions);
            this.DialogPresenter.Show<TaskListViewModel>(new NavigationParameter(selected), new DialogOptions("Error Notification") { HideButtons = true }, dialogResult =>
            {
            });
        }
        /// <summary>
        /// Runs the full sync first. A kitchen display then runs the first extra order sync. A
        /// restaurant runs both extra syncs. Each step is awaited before the next starts.
        /// </summary>
        public async void ExecuteSyncInfo(object parameter)
        {
            this.ToastPresenter.Show("Synchronizing");
            await this.AppViewModel.SyncAll();
            if(this.IsRestaurant() == true || this.IsKitchenDisplay() == true)
            {
                await this.AppViewModel.SyncPooOrderAndTransaction();
            }
            if(this.IsRestaurant() == true)
            {
                await this.AppViewModel.SyncOrderAndTransaction();
            }
        }
        #region ScanCommand
        /// <summary>
        /// Only raises "OpenScan", so the view decides when to call OpenScan.
        /// </summary>
        public void ExecuteScan(object parameter)
        {
            this.OnPropertyChanged("OpenScan");
        }
        public void OpenScan()
        {
            // Passes this view model to the scanning page, so that page can pass scanned products
            // back to this instance.
            this.NavigationService.Navigate<ScanningProductViewModel>(new NavigationParameter(this));
        }
        #endregion
        #region ExecutePeripheralStatus
        public void ExecutePeripheralStatus(object parameter)
        {
            // Peripheral status is kept by OrderViewModel; this command just forwards to it.
            this.OrderViewModel.ExecutePeripheralStatus();
        }
        #endregion
        #region AppViewModel_PropertyChanged
        /// <summary>
        /// Handles the OnPropertyChanged event of the  control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Routes AppViewModel notices by property name. An ActiveUser change may prompt for a
            // user and refreshes the avatar. A Store change rebuilds the title, UpdateNotif
            // recounts the badge, and CheckOnlineOrders refreshes the online-order button.
            if (e.PropertyName == "ActiveUser")
            {
                this.OnActiveUserChanged(this.AppViewModel.ActiveUser);
                this.OnPropertyChanged("UserImage");
            }
            else if (e.PropertyName == "Store")
            {
                this.SetTitle();
            }
            else if(e.PropertyName == "UpdateNotif")
            {
                this.UpdateNotification();
            }
            else if(e.PropertyName == "CheckOnlineOrders")
            {
                this.CheckOnlineOrders();
            }
           
            // Checked apart from the else-if chain. When the table layout is turned on while the
            // upcoming list is hidden, the panels switch to full tables mode.
            if (e.PropertyName == "TableLayoutVisible" && this.AppViewModel.TableLayoutVisible == true && this.AppViewModel.UpcomingListVisible == false)
            {
                this.ExecuteTables(null);
            }
        }
        public async void UpdateNotification()
        {
            // The badge shows the pending count as text. For example, 3 shows "3" with the badge
            // visible, while 0 sets the label to "0" and hides it.
            var chkResult = await this.AppViewModel.LoadSyncNotificationCount();
            NotificationLabel = chkResult.Count.ToString();
            NotificationVisible = chkResult.Count > 0;
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the specified is disposing.
        /// </summary>
        /// <param name="isDisposing">if set to <c>true</c> [is disposing].</param>
        protected override void Dispose(bool isDisposing)
        {
            // Runs first, while this instance still holds SourceItems, so the full list can be
            // cached in CollectionManager for the next visit.
            this.UpdateAllCollection();
            this.OrderViewModel.ActivePage = ActivePage.None;
            // Stops the one-second ResetFocus callbacks that Navigated started.
            if (Timer != null)
            {
                Timer.Dispose();
            }
            // Removes this listener, so peripheral messages no longer reach OnMessageReceived.
            this.AppViewModel.SocketService.RemoveListener(this);
            base.Dispose(isDisposing);
            // The handlers added in the constructor are removed here. Without this, the
            // container-held view models would keep this instance alive and keep calling it.
            this.AppViewModel.PropertyChanged -= this.AppViewModel_PropertyChanged;
            this.OrderViewModel.PropertyChanged -= this.OrderViewModel_PropertyChanged;
            // Forces a full garbage collection on a background thread with no delay. With log
            // output enabled, the start and end lines share one random Guid so they can be paired.
            // The end line also gives the elapsed time, for example "takes 0.42 seconds".
            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
            {
                var g1 = DateTime.Now;
                var g = Guid.NewGuid();
                if(this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLogCat == true)
                {
                    this.AppViewModel.LogCatService.Log("GC Collect From Product List View Model"+g.ToString());
                }
                
                GC.Collect();
                if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLogCat == true)
                {
                    var g2 = DateTime.Now;
                    this.AppViewModel.LogCatService.Log("GC Collect From Product List View Model end "+g.ToString()+" takes " + (g2-g1).TotalSeconds.ToString() + " seconds");
                }
            }, 0);
        }
        #endregion
        #region ExecuteChangeCategory
        public async void ExecuteChangeCategory(object parameter)
        {
            // Changing collection is refused while a modifier is being chosen in the tab panel,
            // since that panel stands in for the product list.
            if (this.AppViewModel.IsInModifierSelection == true)
            {
                this.MessagePresenter?.Show(this.Resources.GetString("FunctionDisabledInModifierSelection"));
                return;
            }
            string selectedCategory = "All";
            // On OK with a selection, any collection other than "All" goes through
            // ProcessCollection, which is async void, so FilterItems changes after the menu-bar
            // notices below. "All" clears the selected collection and shows every source item at
            // once.
            DialogPresenter.Show<cyleTec.ViewModels.CheckOut.CollectionListViewModel>(
            new DialogOptions(this.Resources.GetString("SelectCollection")), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK)
                {
                    var viewModel = dialogResult.ViewModel as cyleTec.ViewModels.CheckOut.CollectionListViewModel;
                    if (viewModel.SelectedItem != null)
                    {
                        var selectedItem = viewModel.SelectedItem;
                        if (selectedItem.Name != "All")
                        {
                            selectedCategory = selectedItem.Name;

                            ProcessCollection(selectedItem);
                        }
                        else
                        {
                            this.SelectedCollection = null;
                            this.FilterItems = this.SourceItems.ToList();
                        }
                        this.ActiveCollection = selectedCategory;
                        this.OnPropertyChanged("UpdateMenuBar");
                        this.OnPropertyChanged("UpdateCollectionTab");
                    }
                }
            });
        }
        #endregion

        #region ExecuteList
        /// <summary>
        /// Labels for the three grid sizes plus a Cancel choice, kept as static fields.
        /// </summary>
        static string SmallGrid = "Small Grid";
        static string MediumGrid = "Medium Grid";
        static string LargeGrid = "Large Grid";
        static string[] Actions = new[] { SmallGrid, MediumGrid, LargeGrid, "Cancel" };
        /// <summary>
        /// Executes the change product view.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void ExecuteList(object parameter)
        {
            // Like the other view commands, this is blocked during modifier selection and shows
            // the localized message instead.
            if (this.AppViewModel.IsInModifierSelection == true)
            {
                this.MessagePresenter?.Show(this.Resources.GetString("FunctionDisabledInModifierSelection"));
                return;
            }
            this.DialogPresenter.Show<ProductViewSelectionViewModel>(new DialogOptions(this.Resources.GetString("ChangeView")) { HideButtons = true }, dialogResult =>
            {
                var vm = dialogResult.ViewModel as ProductViewSelectionViewModel;
                // The selection dialog reports 1 to 4 for List, SmallGrid, MediumGrid and
                // LargeGrid. For example, 3 saves MediumGrid and then raises "UpdateLayout". A
                // value of 0 leaves both the saved view and the layout unchanged.
                if (vm.SelectedView == 1)
                {
                    this.AppViewModel.SaveSelectedView(ProductView.List);
                }
                else if (vm.SelectedView == 2)
                {
                    this.AppViewModel.SaveSelectedView(ProductView.SmallGrid);
                }
                else if (vm.SelectedView == 3)
                {
                    this.AppViewModel.SaveSelectedView(ProductView.MediumGrid);
                }
                else if (vm.SelectedView == 4)
                {
                    this.AppViewModel.SaveSelectedView(ProductView.LargeGrid);
                }
                if (vm.SelectedView > 0)
                {
                    UpdateProductViewStyle();
                }
            });
        }
        /// <summary>
        /// Tells the view to rebuild its layout, then hands focus back to AppViewModel, so a
        /// scanner that types as a keyboard keeps reaching the input field.
        /// </summary>
        private void UpdateProductViewStyle()
        {
            OnPropertyChanged("UpdateLayout");
            this.AppViewModel.Focus();
        }
        /// <summary>
        /// Runs the current collection again, for example after its products change.
        /// ProcessCollection is async void, so this FilterItems notice can go out before the new
        /// list is assigned.
        /// </summary>
        public void InvalidateCollection()
        {
            if (this.SelectedCollection != null)
            {
                this.ProcessCollection(this.SelectedCollection);
                OnPropertyChanged("FilterItems");
            }
        }
        #endregion
        #region HandleProductBundle
        public void HandleProductBundle(Product product)
        {
            // With modifiers shown in a tab, the bundle choice moves to the AppViewModel panel,
            // driven by IsInBundleSelection, SelectedProduct and the "ShowBundle" notice.
            // Otherwise a dialog lists the product's bundles.
            if (this.CommerceAppSettings.GeneralSettings.ShowModifierInTab == true)
            {
                this.AppViewModel.IsInBundleSelection = true;
                this.AppViewModel.SelectedProduct = product;
                this.AppViewModel.NotifyPropertyChanged("ShowBundle");
                this.AppViewModel.AddActivityLog("Select " + product.ProductHeader.Name, "Check out", "Product", product.ProductId);
            }
            else
            {
                var message = this.Resources.GetString("ProductBundle");
                // Food-and-beverage setups title the dialog with the localized comboset text in
                // place of the bundle text.
                if(this.IsFnB() == true)
                {
                    message = this.Resources.GetString("ProductComboset");
                }
                this.DialogPresenter.Show<ProductBundleViewModel>(new NavigationParameter(product.ProductBundles.ToList()),
                    new DialogOptions(message + " for " + product.ProductHeader.Name), dialogResult =>
                        {
                            if (dialogResult.Button == DialogButton.OK)
                            {
                                var productBundleViewModel = dialogResult.ViewModel as ProductBundleViewModel;
                                // Only rows the user ticked count. Each ticked row with an
                                // included product adds that product's id, so for example two
                                // ticked rows with products give two ids.
                                var collection = productBundleViewModel.Items.Where(o => o.IsSelected == true).ToList();
                                var incProds = new List<Guid>();
                                foreach (var col in collection)
                                {
                                    if (col.IncludedProduct != null)
                                    {
                                        incProds.Add(col.IncludedProduct.ProductId);
                                    }
                                }
                                // A product with any active modifier group goes on to the modifier
                                // step carrying the chosen included ids; otherwise it is added to
                                // the cart with them directly.
                                if (product.ProductModifierGroups != null)
                                {
                                    if (product.ProductModifierGroups.Any(o => o.IsActive == true) == true)
                                    {
                                        this.HandleProductModifier(product, incProds);
                                        return;
                                    }
                                }
                                this.OrderViewModel.AddProductToCart(product, null, incProds);
                            }
                        });
            }
        }
        #endregion
        #region HandleProductVariant
        public async void HandleProductVariant(Product product)
        {

            // Under lazy loading or large-data mode, a product's variants may lack variant groups
            // and inventory in memory, so two best-effort queries fill them in. Each query has its
            // own catch, so a failure in one does not stop the other or the variant dialog.
            try
            {
                // && binds tighter than ||, so this reads as (settings present and lazy loading
                // on) or large-data mode.
                if (this.CommerceAppSettings != null && this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLazyLoading == true || this.AppViewModel.LargeDataEnable == true)
                {
                    var productVariantViewModelProds = new List<Guid>();
                    var selectparameter = new SelectParameter();
                    var queryDescriptor = new QueryDescriptor();
                    // The query asks for non-deleted variant groups with their ProductVariant
                    // loaded. It ORs one ProductId term per sibling product, so a header with 3
                    // products gives 3 terms.
                    queryDescriptor.Includes.Add("ProductVariant");
                    queryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
                    var compfilter = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
                    foreach(var productVariant in product.ProductHeader.Products)
                    {
                        compfilter.FilterDescriptors.Add(new FilterDescriptor("ProductId",FilterOperator.IsEqualTo, productVariant.ProductId));
                    }
                    queryDescriptor.FilterDescriptors.Add(compfilter);
                    selectparameter.QueryDescriptor = queryDescriptor;
                    var pvgResulth = await ProductVariantGroupRepository.GetAllAsync(selectparameter);
                    if (pvgResulth != null && pvgResulth.Items != null && pvgResulth.Items.Any() == true)
                    {
                        foreach (var productVariantGroup in pvgResulth.Items)
                        {
                            var findProduct = product.ProductHeader.Products.FirstOrDefault(o => o.ProductId == productVariantGroup.ProductId);
                            if (findProduct != null)
                            {
                                // A fetched group is attached only when that product has no group
                                // with the same VariantId, so opening the same product twice adds
                                // no duplicates.
                                if (findProduct.ProductVariantGroups.FirstOrDefault(o => o.VariantId == productVariantGroup.VariantId) == null)
                                {
                                    findProduct.ProductVariantGroups.Add(productVariantGroup);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            try
            {
                if (this.CommerceAppSettings != null && this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLazyLoading == true || this.AppViewModel.LargeDataEnable == true)
                {
                    // Collects ids of products that track inventory but have no inventory record
                    // for this outlet. Products whose TrackInventory is unset or false are
                    // skipped.
                    var invReqProductId = new List<Guid>();
                    foreach (var productVariant in product.ProductHeader.Products)
                    {
                        var inv = productVariant.GetInventory(this.CommerceAppSettings.OutletId);
                        if (productVariant.TrackInventory.HasValue == true)
                        {
                            if(productVariant.TrackInventory.Value == true && inv == null)
                            {
                                invReqProductId.Add(productVariant.ProductId);
                            }
                        }
                    }
                    if(invReqProductId.Any() == true)
                    {
                        var compfilter = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
                        foreach (var prodId in invReqProductId)
                        {
                            compfilter.FilterDescriptors.Add(new FilterDescriptor("ProductId", FilterOperator.IsEqualTo, prodId));
                        }
                        var selectparameter = new SelectParameter();
                        selectparameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
                        selectparameter.QueryDescriptor.FilterDescriptors.Add(compfilter);
                        // The outlet id setting is parsed as a Guid here. A value that does not
                        // parse throws, and the surrounding catch ends this step.
                        selectparameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo,Guid.Parse(this.CommerceAppSettings.OutletId)));
                        var prodInvRepository = this.OrderViewModel.ProductInventoryRepository as ProductInventoryRepository;
                        // The repository is made to query storage for this call instead of reusing
                        // data held in the container; the flag is set back on the line after the
                        // await.
                        prodInvRepository.LoadFromContainerWhenAvailable = false;
                        var pvgResulth = await prodInvRepository.GetAllAsync(selectparameter);
                        prodInvRepository.LoadFromContainerWhenAvailable = true;
                        if (pvgResulth != null && pvgResulth.Items != null && pvgResulth.Items.Any() == true)
                        {
                            foreach (var productVariantGroup in pvgResulth.Items)
                            {
                                var findProduct = product.ProductHeader.Products.FirstOrDefault(o => o.ProductId == productVariantGroup.ProductId);
                                if (findProduct != null)
                                {
                                    if(findProduct.ProductInventories == null)
                                    {
                                        findProduct.ProductInventories.Add(productVariantGroup);
                                    }
                                    else
                                    {
                                        // Fetched inventory is attached only to products that hold
                                        // none, so inventory already loaded is kept.
                                        if (findProduct.ProductInventories.Count == 0)
                                        {
                                            findProduct.ProductInventories.Add(productVariantGroup);
                                        }
                                    }
                                    
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }


            // The variant picker has no buttons. When it closes, a null SelectedProduct means
            // nothing was chosen and nothing happens.
            this.DialogPresenter.Show<ProductVariantViewModel>(new NavigationParameter(product.ProductHeader),
                    new DialogOptions(this.Resources.GetString("ProductVariant") + " for " + product.ProductHeader.Name) { HideButtons = true },
                    async dialogResult =>
                    {
                        var productVariantViewModel = dialogResult.ViewModel as ProductVariantViewModel;
                        var theProduct = productVariantViewModel.SelectedProduct;
                        if (theProduct != null)
                        {
                            List<ProductModifierGroup> pmgs = new List<ProductModifierGroup>();
                            try
                            {
                                if (theProduct.ProductModifierGroups != null)
                                {
                                    if (theProduct.ProductModifierGroups.Any(o => o.IsActive == true) == true)
                                    {
                                        // Modifier groups come from the chosen variant when it has
                                        // an active one, else from the parent product passed in.
                                        // The ToList keeps inactive groups too;
                                        // HandleProductModifier filters them out.
                                        pmgs = theProduct.ProductModifierGroups.ToList();
                                    }
                                }
                                if(pmgs == null || pmgs.Count == 0)
                                {
                                    if (product.ProductModifierGroups != null)
                                    {
                                        if (product.ProductModifierGroups.Any(o => o.IsActive == true) == true)
                                        {
                                            pmgs = product.ProductModifierGroups.ToList();
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                
                            }

                            // Any active group leads to the modifier step for the chosen variant;
                            // otherwise the variant goes straight into the cart.
                            if (pmgs != null)
                            {
                                if (pmgs.Any(o => o.IsActive == true) == true)
                                {
                                    this.HandleProductModifier(theProduct, null, pmgs);
                                    return;
                                }
                            }
                            this.OrderViewModel.AddProductToCart(productVariantViewModel.SelectedProduct);
                        }
                    });

        }
        #endregion
        #region HandleProductModifier
        public void HandleProductModifier(Product product, List<Guid> includedProducts = null, List<ProductModifierGroup> productModifierGroups = null)
        {
            // An explicit list is used only when it has an active group; otherwise the product's
            // own groups are used. Either way, only active groups are kept, ordered by Position,
            // and stored on AppViewModel where the tab panel or the dialog reads them.
            if(productModifierGroups != null && productModifierGroups.Any(o=>o.IsActive == true) == true)
            {
                this.AppViewModel.SelectedProductModifierGroups = productModifierGroups.Where(o => o.IsActive == true).OrderBy(o => o.Position).ToList();
            }
            else
            {
                this.AppViewModel.SelectedProductModifierGroups = product.ProductModifierGroups.Where(o => o.IsActive == true).OrderBy(o => o.Position).ToList();
            }
            
            // In tab mode, the selection state goes onto AppViewModel and the "ShowModifier"
            // notice lets the tab panel take over. The included bundle ids go with it, and
            // BundleModifiers is cleared.
            if (this.CommerceAppSettings.GeneralSettings.ShowModifierInTab == true)
            {
                this.AppViewModel.IsInModifierSelection = true;
                this.AppViewModel.IncludedProducts = includedProducts;
                this.AppViewModel.BundleModifiers = null;
                this.AppViewModel.SelectedProduct = product;
                this.AppViewModel.NotifyPropertyChanged("ShowModifier");
                this.AppViewModel.AddActivityLog("Select " + product.ProductHeader.Name, "Check out", "Product", product.ProductId);
            }
            else
            {
                this.DialogPresenter.Show<ProductModifierViewModel>(new NavigationParameter(this.AppViewModel.SelectedProductModifierGroups),
                    new DialogOptions(this.Resources.GetString("ProductModifier") + " for " + product.ProductHeader.Name), dialogResult =>
                        {
                            if (dialogResult.Button == DialogButton.OK)
                            {
                                var productModifierViewModel = dialogResult.ViewModel as ProductModifierViewModel;
                                // While the minimum selection is not met, the dialog stays open
                                // and shows the view model's error. Once it is met, only modifiers
                                // with a count above zero go into the cart, together with any
                                // included bundle products.
                                if (productModifierViewModel.MinSelectionFulfilled == true)
                                {
                                    dialogResult.ShouldClose = true;
                                    this.OrderViewModel.AddProductToCart(product, productModifierViewModel.Items.Where(o => o.Count > 0).ToList(), includedProducts);
                                }
                                else
                                {
                                    dialogResult.ShouldClose = false;
                                    productModifierViewModel.MessagePresenter.Show(productModifierViewModel.ErrorMessage);
                                }
                            }
                        });
            }
        }
        #endregion
        #region HandleSelectedProduct
        /// <summary>
        /// The checks run in a fixed order, and the first match wins. Gift card products come
        /// first, then combosets with bundles, then default standard or composite products, which
        /// open the variant picker. Next come products with an active, POS-visible modifier group
        /// for this outlet or for no outlet. Anything else is added straight to the cart with the
        /// serial number, scan flag and quantity. For example, a comboset that also has gift cards
        /// goes to the gift card flow.
        /// </summary>
        private void HandleSelectedProduct(Product product, SerialNumber serialNumber = null, bool isScanBarcode = false, int quantity = 1)
        {
            if(product != null)
            {
                if (product.GiftCards != null && product.GiftCards.Count > 0)
                {
                    this.OrderViewModel.HandleGiftCard(product);
                }
                else if (product.Type == "comboset" && product.ProductBundles != null && product.ProductBundles.Count > 0)
                {
                    this.HandleProductBundle(product);
                }
                else if ((product.Type == "standard" && product.IsDefault == true) || (product.Type == "composite" && product.IsDefault == true))
                {
                    this.HandleProductVariant(product);
                }
                else if (product.ProductModifierGroups != null && product.ProductModifierGroups.Any(o => o.IsActive == true 
                && o.ModifierGroup != null && o.ModifierGroup.VisiblePos == true 
                && (o.ModifierGroup.OutletId == null || o.ModifierGroup.OutletId.Value.ToString() == this.CommerceAppSettings.OutletId)) == true)
                {
                    this.HandleProductModifier(product);
                }
                else
                {
                    this.OrderViewModel.AddProductToCart(product, null, null, null, 0, serialNumber, null, isScanBarcode, quantity);
                }
            }
            // Focus is handed back even when product is null, so scanning can go on after a failed
            // lookup.
            this.AppViewModel.RaisePropertyChange("Focus");
        }
        #endregion
        #region ExecuteSelected
        protected override void ExecuteSelect(object parameter)
        {
            // The base selection runs first; a parameter that is not a Product then stops here.
            base.ExecuteSelect(parameter);

            var product = parameter as Product;
            if (product != null)
            {
                HandleSelectedProduct(product);
            }
        }
        #endregion
        /// <summary>
        /// Set while search results are shown, so incremental paging does not append unfiltered
        /// pages to them; an empty query clears it.
        /// </summary>
        public bool DisableIncremental { get; set; }
        public string Query { get; set; }
        /// <summary>
        /// Incremental loading is passed to the base only while no search result is on screen.
        /// </summary>
        protected override void LoadDataIncremental()
        {
            if(this.DisableIncremental ==  false)
            {
                base.LoadDataIncremental();
            }
            
        }
        public async void LoadProductOnline(String query)
        {
            // The query is sent as the Status field of the request object passed to
            // GetProductBySku. A null result shows the not-found placeholder; a product goes
            // through the normal selection routing.
            this.ActivityPresenter?.Show();
            CheckInTransitStatusResponse checkInTransitStatus = new CheckInTransitStatusResponse();
            checkInTransitStatus.Status = query;
            var result = await this.AppViewModel.GetProductBySku(checkInTransitStatus);
            if(result == null)
            {
                ShowNotFound();
            }
            else
            {
                HandleSelectedProduct(result);
            }
            this.ActivityPresenter?.Hide();
        }
        #region LocalDataRepository
        /// <summary>
        /// Created on first use and kept for this view model's lifetime. The lazy-loading search
        /// path queries it directly.
        /// </summary>
        LocalDataRepository _localDataRepository;
        public LocalDataRepository LocalDataRepository
        {
            get
            {
                if (_localDataRepository == null)
                {
                    _localDataRepository = new LocalDataRepository();
                }
                return _localDataRepository;
            }
        }
        #endregion
        public override void Filter(string query, string scope)
        {
            // While a modifier is being chosen, searching is refused. The message appears only for
            // a non-empty query, so clearing the search box stays silent.
            if(this.AppViewModel.IsInModifierSelection == true)
            {
                if(this.MessagePresenter != null && query.Length > 0 && this.Resources != null)
                {
                    this.MessagePresenter.Show(this.Resources.GetString("FunctionDisabledInModifierSelection"));
                }
                return;
            }
            // Lazy-loading and large-data modes query storage instead of filtering in memory, and
            // return before the in-memory path below.
            if(this.CommerceAppSettings != null && this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLazyLoading == true || this.AppViewModel.LargeDataEnable == true)
            {
                // Query keeps the latest text, so the delayed UI callback can drop stale searches.
                // For example, typing "ab" then "abc" within a second makes the "ab" callback see
                // Query "abc" and return.
                this.Query = query;
                if (!string.IsNullOrEmpty(query))
                {
                    // In online large-data mode the search becomes a single product lookup by the
                    // typed text, with no local query.
                    if(this.AppViewModel.LargeDataOnlineMode == true)
                    {
                        LoadProductOnline(query);
                    }
                    else
                    {
                        var q = new ProductQueryDefinition();
                        if (this.AppViewModel.LargeDataEnable == true)
                        {
                            q.ForLargeData = true;
                        }
                        // A large-data barcode scan looks for an exact BarCode or SKU match with
                        // page size 1. Any other search matches BarCode, SKU or header name by
                        // substring, 10 results at a time.
                        if (this.AppViewModel.LargeDataEnable == true && scope == "barcode")
                        {
                            q.FromBarcode = true;
                        }
                        var selectParameter = new SelectParameter();
                        selectParameter.QueryDescriptor = q.GetQueryDescriptor();
                        var compfilter = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
                        if (this.AppViewModel.LargeDataEnable == true && scope == "barcode")
                        {
                            compfilter.FilterDescriptors.Add(new FilterDescriptor("BarCode", FilterOperator.IsEqualTo, query, false));
                            compfilter.FilterDescriptors.Add(new FilterDescriptor("SKU", FilterOperator.IsEqualTo, query, false));
                            selectParameter.QueryDescriptor.PageDescriptor.PageSize = 1;
                        }
                        else
                        {
                            compfilter.FilterDescriptors.Add(new FilterDescriptor("BarCode", FilterOperator.Contains, query, false));
                            compfilter.FilterDescriptors.Add(new FilterDescriptor("SKU", FilterOperator.Contains, query, false));
                            compfilter.FilterDescriptors.Add(new FilterDescriptor("ProductHeader.Name", FilterOperator.Contains, query, false));
                            selectParameter.QueryDescriptor.PageDescriptor.PageSize = 10;
                        }
                        
                        selectParameter.QueryDescriptor.FilterDescriptors.Add(compfilter);




                        // Paging is paused before the search runs. The callback runs on the UI
                        // thread after 1000 ms, which debounces fast typing together with the
                        // Query check.
                        DisableIncremental = true;
                        ServiceProvider.GetService<IViewService>().RunOnUIThread(async () =>
                        {
                            if (query != this.Query)
                            {
                                return;
                            }
                            DateTime startTime = DateTime.Now;
                            string showText;
                            showText = System.DateTime.Now.ToString("hh:mm:ss.fff tt");
                            // The toasts show the query with a timestamp, then the query time in
                            // milliseconds, as on-screen timing output.
                            if (this.ToastPresenter != null)
                            {
                                this.ToastPresenter.Show(query + " " + showText);
                            }
                            ISelectResult<Product> selectResult = null;
                            selectResult = await this.LocalDataRepository.GetAllAsync<Product>(selectParameter);

                            var endTime = (DateTime.Now - startTime).TotalMilliseconds;
                            if (this.ToastPresenter != null)
                            {
                                this.ToastPresenter.Show("Query takes " + endTime + " milliseconds");

                            }
                            this.FilterItems = selectResult.Items;
                            // In large-data mode, no hits shows the not-found placeholder and
                            // exactly one hit is selected at once. Several hits from a typed
                            // search open a picker, while several hits from a barcode scan are
                            // only listed.
                            if (this.AppViewModel.LargeDataEnable == true && selectResult.Items != null)
                            {
                                if (selectResult.Items.Count == 0)
                                {
                                    this.ShowNotFound();
                                }
                                else if (selectResult.Items.Count == 1)
                                {
                                    this.HandleSelectedProduct(selectResult.Items.FirstOrDefault());
                                }
                                else if (string.IsNullOrEmpty(scope) || scope != "barcode")
                                {
                                    this.DialogPresenter.Show<SelectProductViewModel>(new NavigationParameter(selectResult.Items.ToList()),
                                        new DialogOptions("Search result for " + query) { Buttons = DialogButton.OKCancel, NegativeButtonText = "Cancel" },
                                            dialogResult =>
                                            {
                                                if (dialogResult.Button == DialogButton.OK)
                                                {
                                                    var productDetailViewModel = dialogResult.ViewModel as SelectProductViewModel;
                                                    if (productDetailViewModel != null)
                                                    {
                                                        if (productDetailViewModel.SelectedItem != null)
                                                        {
                                                            this.HandleSelectedProduct(productDetailViewModel.SelectedItem);
                                                        }
                                                    }
                                                }
                                            });
                                }
                            }
                            else if (scope == "barcode" && selectResult.Items != null && selectResult.Items.Count == 1)
                            {
                                this.HandleSelectedProduct(selectResult.Items.FirstOrDefault());
                            }

                        }, 1000);
                    }
                }
                else
                {
                    // An empty query restores the full list and turns paging back on. In
                    // large-data mode the placeholder returns and the selected order line is
                    // cleared.
                    this.DisableIncremental = false;
                    this.FilterItems = this.SourceItems.ToObservable();
                    if (this.AppViewModel.LargeDataEnable == true)
                    {
                        this.OrderViewModel.ShowPlaceholder();
                        this.OrderViewModel.SelectedOrderDetail = null; //current ordered not in let's say 5 search result pages
                    }
                }
                return;
            }
            // In memory, a collection is searched within its own items. CollectionItems is filled
            // from all source items when no collection has been processed yet.
            if (this.SelectedCollection != null)
            {
                if(this.CollectionItems == null)
                {
                    this.CollectionItems = this.SourceItems.ToList();
                }
                // The match is case-insensitive and by substring on BarCode, SKU or header name.
                // For example, "COLA" matches a product named "Coca Cola".
                this.FilterItems = this.CollectionItems.Where(o =>
                    (o.BarCode != null && o.BarCode.ToLowerInvariant().Contains(query.ToLowerInvariant())) ||
                    (o.SKU != null && o.SKU.ToLowerInvariant().Contains(query.ToLowerInvariant())) ||
                    o.ProductHeader.Name.ToLowerInvariant().Contains(query.ToLowerInvariant())).ToList();

                this.CheckSearchFromVariant(this.CollectionItems.ToList(),query);
            }
            else
            {
                if (this.SourceItems != null)
                {
                    this.FilterItems = this.SourceItems.Where(o => (o.BarCode != null && o.BarCode.ToLowerInvariant().Contains(query.ToLowerInvariant())) ||
                    (o.SKU != null && o.SKU.ToLowerInvariant().Contains(query.ToLowerInvariant())) ||
                    o.ProductHeader.Name.ToLowerInvariant().Contains(query.ToLowerInvariant())).ToList();

                    this.CheckSearchFromVariant(this.SourceItems.ToList(), query);
                }
            }
        }
        /// <summary>
        /// For Food & Beverage
        /// </summary>
        /// <param name="sourceItems"></param>
        /// <param name="query"></param>
        public void CheckSearchFromVariant(List<Product> sourceItems, string query)
        {
            var isAllNotFound = true;
            // The loop only tests whether FilterItems holds at least one item; it stops at the
            // first one.
            foreach(var item in this.FilterItems)
            {
                var i1 = (Product)item;
                isAllNotFound = false;
                break;
            }
            if(isAllNotFound==true)
            {
                var allProductVariant = this.GetProductVariantsList(sourceItems);
                var allProduct = allProductVariant.Where(o =>
                    (o.BarCode != null && o.BarCode.ToLowerInvariant().Contains(query.ToLowerInvariant())) ||
                    (o.SKU != null && o.SKU.ToLowerInvariant().Contains(query.ToLowerInvariant())) ||
                    o.ProductHeader.Name.ToLowerInvariant().Contains(query.ToLowerInvariant())).ToList();
                var resList = new List<Product>();
                foreach (var cid in allProduct)
                {
                    if (cid.Type == "variant")
                    {
                        var resSrc = cid.ProductHeader.Products.Where(o => o.Type == "standard" && o.IsDefault == true).FirstOrDefault();
                        if (resSrc != null)
                        {
                            resList.Add(resSrc);
                        }
                    }
                    else
                    {
                        resList.Add(cid);
                    }
                }
                this.FilterItems = resList;
            }

        }

        #region AvailableSerialNumbers
        /// <summary>
        /// Serial numbers marked available for this outlet, loaded by Navigated.
        /// HandleBarcodeResult uses them as the last lookup when no barcode matches.
        /// </summary>
        List<SerialNumber> AvailableSerialNumbers { get; set; }
        private async void LoadSerialNumbers()
        {
            var selectParameter = new SelectParameter();
            selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, "available"));
            selectParameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OutletId", FilterOperator.IsEqualTo, this.CommerceAppSettings.OutletId));
            var selectResult = await Container.Current.Resolve<ISerialNumberRepository>().GetAllAsync(selectParameter);
            this.AvailableSerialNumbers = selectResult.Items.ToList();
        }
        protected override void OnDataLoaded(ISelectResult<Product> selectResult, DataLoadingMode loadingMode)
        {
            // After the base handles the load, the first product with gift cards becomes
            // OrderViewModel's gift card product, but only if none is set yet.
            base.OnDataLoaded(selectResult, loadingMode);
            if (this.OrderViewModel.GiftCardProduct == null)
            {
                this.OrderViewModel.GiftCardProduct = this.Items.Where(o => o.GiftCards != null && o.GiftCards.Count > 0).FirstOrDefault();
            }
            // Under lazy loading, a Retrieving load raises "Items" so the view refreshes with the
            // newly fetched page.
            if (this.CommerceAppSettings.GeneralSettings.EnableLazyLoading == true)
            {
                if (loadingMode == DataLoadingMode.Retrieving)
                {
                    this.OnPropertyChanged("Items");
                }
            }
            
            
        }
        #endregion
        #region RefreshFromTableLayout
        public void RefreshFromTableLayout(NavigatedParameter parameter, bool fromTab = false)
        {
            // Runs when there is no sender or reservation toolbar mode is off. Clearing
            // IsFromTableLayout makes the next Navigated clear the cart again.
            if (parameter.Sender == null || this.OrderViewModel.ReservationToolbarMode == false)
            {
                this.OrderViewModel.UpdateItemCountText();
                this.OrderViewModel.IsFromTableLayout = false;
                // The binding refresh is posted to the UI thread with a 300 ms delay.
                this.GetService<IViewService>().RunOnUIThread(() =>
                {
                    this.OrderViewModel.NotifyPropertyChanged("RefreshBinding");
                }, 300);
                // When coming from a tab, the "Order" notice also rebinds the order itself.
                if(fromTab == true)
                {
                    this.OrderViewModel.NotifyPropertyChanged("Order");
                }
            }
        }
        #endregion
        public async void OnResume()
        {
            var ecosystemListing = Container.Current.Resolve<AppEcosystemListing>();
            if (ecosystemListing != null)
            {
                // The pending online-order dialog is considered only when one of the three
                // ecosystem ordering flags is on.
                if (ecosystemListing.OnlineOrderingEnable == true || ecosystemListing.MultiTenancyEnable == true || ecosystemListing.GrabfoodEnable == true)
                {
                    if(this.AppViewModel.PendingShowOnlineOrderDialog == true)
                    {
                        bool canOpenNewOnlineOrderDialog = true;

                        // With register shifts required and no shift open, the pending flag stays
                        // set, so a later resume tries again.
                        if(this.AppViewModel.CommerceAppSettings.OutletSettings != null && this.AppViewModel.CommerceAppSettings.OutletSettings.OutletCustomSettingModel.EnableRegisterShift == true)
                        {
                            if(await this.AppViewModel.IsAnyRegisterShiftOpen(true) == false)
                            {
                                canOpenNewOnlineOrderDialog = false;
                            }
                        }

                        if(canOpenNewOnlineOrderDialog == true)
                        {
                            this.AppViewModel.PendingShowOnlineOrderDialog = false;
                            this.AppViewModel.ShowNewOnlineOrderDialog(silent: false);
                        }
                        
                    }
                }
            }
        }
        /// <summary>
        /// Set by Navigated when OrderViewModel says the list was opened from a reservation.
        /// </summary>
        public bool ReservationProductList { get; set; }
        /// <summary>
        /// Navigated
        /// </summary>
        /// <param name="parameter"></param>
        public override async void Navigated(NavigatedParameter parameter)
        {
            // AutoLoadData is decided before base.Navigated, so the base sees the chosen value.
            // Large-data mode and corrupt data turn it off. Lazy loading turns it off when a
            // cached all-products list exists, which LoadAllCollection restores later, and on
            // otherwise.
            if(this.AppViewModel.LargeDataEnable == true)
            {
                this.AutoLoadData = false;
            }
            else
            {
                if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.IsCorrupt == true)
                {
                    this.AutoLoadData = false;
                }
                if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLazyLoading == true)
                {
                    if (this.AppViewModel.CollectionManager.AllData != null)
                    {
                        this.AutoLoadData = false;
                    }
                    else
                    {
                        this.AutoLoadData = true;
                    }
                }
            }


            base.Navigated(parameter);
            // This view model becomes the order's owner and the drawer's center and host. Any
            // modifier selection left over from before is cancelled.
            this.OrderViewModel.SetOwner(this);
            if(this.OrderViewModel.FromReservation == true)
            {
                this.ReservationProductList = true;
            }
            this.AppViewModel.ProductListVisible = true;
            this.AppViewModel.DrawerCenterViewModel = this;
            this.AppViewModel.HostViewModel = this;
            this.AppViewModel.IsInModifierSelection = false;
            this.OrderViewModel.ActivePage = ActivePage.ProductList;
            if (this.IsSearchResult == false)
            {
                // The peripheral setup runs in order inside one catch. An exception from any step
                // skips the steps after it and is swallowed. A missing active user is restored
                // first; otherwise "RegisterIntercom" is raised for the current one.
                try
                {
                    this.AppViewModel.SocketService.AddListener(this);
                    this.AppViewModel.InitializeBarcodeScanner();
                    this.AppViewModel.InitializeCardReader();
                    this.AppViewModel.InitializePrinters();
                    this.AppViewModel.InitializePointOfOrders();
                    this.AppViewModel.InitializePointOfSale();
                    this.AppViewModel.InitializeKitchenDisplay();
                    this.AppViewModel.InitializeNfcCardReader();
                    this.AppViewModel.InitializeScale();
                    this.AppViewModel.InitializeEdcMandiri();
                    this.AppViewModel.InitializeAposEdc();
                    if (this.AppViewModel.ActiveUser == null)
                    {
                        await this.AppViewModel.RestoreLastActiveUser();
                    }
                    else
                    {
                        this.AppViewModel.RaisePropertyChange("RegisterIntercom");
                    }
                    this.AppViewModel.InitializeCustomerDisplayAsync();

                }
                catch
                {

                }
            }


            // Coming back from the table layout keeps the current cart. Any other arrival clears
            // it and disables customer actions until there is something to act on.
            if (this.OrderViewModel.IsFromTableLayout == true)
            {
                this.RefreshFromTableLayout(parameter);
            }
            else
            {
                this.OrderViewModel.ExecuteClearCart(true);
                this.OrderViewModel.UpdateCustomerCanExecute(false);
            }
            this.OrderViewModel.Activate();
            // Corrupt data is reported and the rest of setup is skipped: no focus timer,
            // collections, serial numbers or price book.
            if (this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.IsCorrupt == true)
            {
                this.AppViewModel.SendCorruptData();
                return;
            }
            else
            {
                // Outlet settings are loaded once if missing. Without register shifts, the
                // onboarding and user selection follow; with them, the shift check decides what
                // comes next.
                if (this.AppViewModel.CommerceAppSettings.OutletSettings == null)
                {
                    await this.AppViewModel.LoadOutletSettings();
                }
                if(this.AppViewModel.CommerceAppSettings.OutletSettings != null)
                {
                    if(this.AppViewModel.CommerceAppSettings.OutletSettings.OutletCustomSettingModel.EnableRegisterShift == false)
                    {
                        this.AppViewModel.ShowV2Onboarding();
                        if (this.AppViewModel.ActiveUser == null)
                        {
                            this.AppViewModel.ShowChangeUser();
                        }
                        else
                        {
                            this.AppViewModel.ChangeUser(this.AppViewModel.ActiveUser);
                        }
                    }
                    else
                    {
                        this.AppViewModel.CheckRegisterShift();
                    }
                }
                else
                {
                    this.Logger.Error("Exception in check register shift , outlet settings is null");
                }
                
            }
            if (this.IsSearchResult == false)
            {
                // The timer raises "Focus" every second, starting after one second, on a
                // thread-pool thread. Dispose stops it.
                this.Timer = new Timer(this.ResetFocus, 0, 1000, 1000);
            }
            
            this.AppViewModel.UpdateDeviceConnectionStatus();
            // These loads are async void or start their own work, so they run side by side without
            // being awaited; their results arrive through property notices.
            this.LoadCollection();
            this.LoadAllCollection();
            this.LoadSerialNumbers();
            this.OrderViewModel.LoadPriceBook();

            UpdateNotification();
            // Food-and-beverage setups start the bill acceptor and open tables mode by default,
            // unless the list came from a reservation. Failures here are swallowed.
            if (this.IsFnB() == true)
            {
                try
                {
                    this.AppViewModel.InitializeBillAcceptorAsync();
                    if(this.CommerceAppSettings.GeneralSettings.UseTableLayoutAsDefault == true && this.OrderViewModel.FromReservation == false)
                    {
                        this.ExecuteTables(null);
                    }
                }
                catch(Exception)
                {

                }
                
            }
            this.OrderViewModel.CheckRegisterInactive();
        }
        /// <summary>
        /// The online-order button shows only when an ecosystem flag is on and the app can accept
        /// orders. The first such call resets the label and checks for new orders. The interval
        /// timer is then stopped and restarted only when interval checking is enabled. With a flag
        /// on but orders not accepted, the method returns leaving visibility unchanged.
        /// </summary>
        public void CheckOnlineOrders()
        {
            var ecosystemListing = Container.Current.Resolve<AppEcosystemListing>();
            if (ecosystemListing != null)
            {
                if (ecosystemListing.OnlineOrderingEnable == true || ecosystemListing.MultiTenancyEnable == true || ecosystemListing.GrabfoodEnable == true)
                {
                    if (this.CommerceAppSettings.GeneralSettings != null && this.AppViewModel.CanAcceptOnlineOrder() == true)
                    {
                        this.OnlineOrderVisible = true;
                        if (this.AppViewModel.NewOnlineOrderChecked == false)
                        {
                            this.AppViewModel.NewOnlineOrderChecked = true;
                            this.AppViewModel.OnlineOrderLabel = 0;
                            this.AppViewModel.CheckNewOnlineOrders();
                        }
                        this.AppViewModel.StopOnlineOrderTimer();
                        if (this.CommerceAppSettings.GeneralSettings.EnableOnlineOrderingIntervalChecking == true)
                        {
                            this.AppViewModel.StartOnlineOrderTime();
                        }
                    }
                    return;
                }
            }
            this.OnlineOrderVisible = false;

        }
        #region ResetTimer
        /// <summary>
        /// Source for the barcode debounce; it is replaced on each non-empty BarcodeResult change.
        /// </summary>
        public CancellationTokenSource CancellationTokenSource { get; set; }
        public bool CancelRequested { get; set; }
        /// <summary>
        /// Each non-empty BarcodeResult restarts a 300 ms window. CancelRequested is true during
        /// Cancel, so the replaced source's callback, which Cancel runs at once, does nothing. When
        /// a window runs out, the callback calls ResetBarcodeResult(null) with the text typed so
        /// far. For example, "1","2","3" typed 50 ms apart leaves one callback, about 300 ms after
        /// "3", handling "123".
        /// </summary>
        public void ResetTimer()
        {
            if (this.CancellationTokenSource != null)
            {
                this.CancelRequested = true;
                this.CancellationTokenSource.Cancel();
                this.CancellationTokenSource = null;
                this.CancelRequested = false;
            }
            var cancellationTokenSource = new CancellationTokenSource(300);
            cancellationTokenSource.Token.Register(() =>
            {
                if (this.CancelRequested == false)
                {
                    ResetBarcodeResult(null);
                }
            }, false);
            this.CancellationTokenSource = cancellationTokenSource;
        }
        #endregion
        #region CollectionList
        /// <summary>
        /// Gets or sets the item list.
        /// </summary>
        /// <value>The item list.</value>
        public List<Collection> CollectionList { get; set; }
        #endregion

        #region CollectionNameDictionary
        /// <summary>
        /// Gets or sets the collection name dictionary.
        /// </summary>
        /// <value>The collection name dictionary.</value>
        public Dictionary<string, Collection> CollectionNameDictionary { get; set; }
        #endregion
        #region LoadingCollection
        /// <summary>
        /// Gets or sets a value indicating whether [loading collection].
        /// </summary>
        /// <value><c>true</c> if [loading collection]; otherwise, <c>false</c>.</value>
        public bool LoadingCollection { get; set; }
        #endregion
        #region LoadCollection
        public async void LoadCollection()
        {
            // The flag keeps overlapping calls from building the list twice. It is cleared after
            // the catch, so a failed load does not block later ones.
            if (this.LoadingCollection == true) return;
            this.LoadingCollection = true;
            try
            {
                this.CollectionNameDictionary = new Dictionary<string, Collection>();
                // The query takes visible collections for the outlet, where VisiblePos is null or
                // true, sorted by name.
                var selectparameter = this.AppViewModel.GetOutletSelectParameter(true);
                var compfilter = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
                compfilter.FilterDescriptors.Add(new FilterDescriptor("VisiblePos", FilterOperator.IsEqualTo, null));
                compfilter.FilterDescriptors.Add(new FilterDescriptor("VisiblePos", FilterOperator.IsEqualTo, true));

                selectparameter.QueryDescriptor.FilterDescriptors.Add(compfilter);

                ISelectResult<Collection> selectresult = null;
                selectresult = await this.CollectionRepository.GetAllAsync(selectparameter);
                var result = new List<Collection>();
                var sourceItems = new List<Collection>();
                if (selectresult != null && selectresult.Items != null)
                {
                    sourceItems = selectresult.Items.OrderBy(o => o.Name).ToList();
                }

                // A synthetic "All" entry with a fresh random id heads the list unless settings
                // hide it; the menu and UpdateCollection treat the name "All" as the full product
                // list.
                var allCollection = new Collection();
                allCollection.CollectionId = Guid.NewGuid();
                allCollection.Name = "All";
                if (this.CommerceAppSettings.GeneralSettings.HideAllTabInCollectionList == false)
                {
                    result.Add(allCollection);
                }
                CollectionManualSort collectionManualSort = null;
                try
                {
                    var selectCollectionManualSortParameter = this.AppViewModel.GetOutletSelectParameter(false);
                    selectCollectionManualSortParameter.QueryDescriptor.Includes.Add("CollectionManualSortItems");
                    var collectionManualSortResultSelect = await this.CollectionManualSortRepository.GetAllAsync(selectCollectionManualSortParameter);
                    if (collectionManualSortResultSelect != null)
                    {
                        if (collectionManualSortResultSelect.Items != null)
                        {
                            if (collectionManualSortResultSelect.Items.Count > 0)
                            {
                                collectionManualSort = collectionManualSortResultSelect.Items.FirstOrDefault();
                            }
                        }
                    }
                }
                catch
                {

                }


                // With a manual sort, collections follow its Position order first, and the rest
                // follow in name order. For example, collections A, B and C with manual order C
                // then A give All, C, A, B.
                if (collectionManualSort != null && collectionManualSort.CollectionManualSortItems != null && collectionManualSort.CollectionManualSortItems.Any() == true)
                {
                    try
                    {
                        var itmList = sourceItems;
                        foreach (var manualsortitem in collectionManualSort.CollectionManualSortItems.OrderBy(o => o.Position).ToList())
                        {
                            var resItem = itmList.FirstOrDefault(o => o.CollectionId == manualsortitem.CollectionId);
                            if (resItem != null)
                            {
                                result.Add(resItem);
                                if (itmList.Contains(resItem) == true)
                                {
                                    // itmList is the same list object as sourceItems, so removing
                                    // placed collections leaves only the unplaced ones to append.
                                    itmList.Remove(resItem);
                                }
                            }
                        }
                        if (itmList != null && itmList.Count > 0)
                        {
                            result.AddRange(itmList);
                        }
                    }
                    catch
                    {

                    }
                }
                else
                {
                    foreach (var item in sourceItems)
                    {
                        result.Add(item);
                    }
                }

                this.CollectionList = result.ToList();
                foreach (var item in this.CollectionList)
                {
                    // Names are the dictionary keys, and the first collection with a given name
                    // wins; UpdateCollection looks collections up here by name.
                    if (!this.CollectionNameDictionary.ContainsKey(item.Name))
                    {
                        this.CollectionNameDictionary.Add(item.Name, item);
                    }
                }

                this.OnPropertyChanged("UpdateTab");
            }
            catch (Exception) { }
            this.LoadingCollection = false;
        }
        #endregion
        public void LoadAllCollection()
        {
            // Under lazy loading, the cached all-products list is restored when the list is empty
            // or its count differs from the cache, together with the query that produced it.
            if(this.CommerceAppSettings != null && this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLazyLoading == true)
            {
                if(this.AppViewModel.CollectionManager.AllData !=null)
                {
                    if(this.Items == null || this.Items.Count() != this.AppViewModel.CollectionManager.AllData.Products.Count)
                    {
                        this.ViewQuery = this.AppViewModel.CollectionManager.AllData.ViewQuery;
                        this.SourceItems = this.AppViewModel.CollectionManager.AllData.Products.ToObservable();
                    }
                    
                }
            }
        }
        public void UpdateAllCollection()
        {
            // The cache is written only while "All" or no collection is active. A collection's
            // subset must not replace the full list that LoadAllCollection restores.
            if (this.CommerceAppSettings != null && this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLazyLoading == true)
            {
                if (string.IsNullOrEmpty(this.ActiveCollection) || this.ActiveCollection == "All")
                {
                    if(this.SourceItems != null)
                    {
                        this.AppViewModel.CollectionManager.AllData = new ViewQueryAndResultModel
                        {
                            Products = this.SourceItems.ToList(),
                            ViewQuery = this.ViewQuery
                        };
                    }
                    
                }
            }
        }
        /// <summary>
        /// Shows the products of the collection with the specified name.
        /// </summary>
        /// <param name="name"></param>
        public void UpdateCollection(String name)
        {
            // The full list is cached before the switch, while "All" may still be active. With no
            // source items nothing changes. A name missing from the dictionary changes
            // ActiveCollection but leaves the shown items as they were.
            this.UpdateAllCollection();
            if (this.SourceItems == null)
            {
                return;
            }
            this.ActiveCollection = name;
            if (name != "All")
            {
                if (this.CollectionNameDictionary != null && this.CollectionNameDictionary.ContainsKey(name))
                {
                    var coll = this.CollectionNameDictionary[name];
                    if (coll != null)
                    {
                        ProcessCollection(coll);
                    }

                }
            }
            else
            {
                this.LoadAllCollection();
                this.SelectedCollection = null;
                this.FilterItems = this.SourceItems.ToList();
            }
            this.OnPropertyChanged("UpdateMenuBar");
        }

        #region OnDataSynchronized
        /// <summary>
        /// Called when [prepare data synchronized].
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="newItems">The new items.</param>
        /// <param name="updatedItems">The updated items.</param>
        protected override void OnPrepareDataSynchronized(ISynchronizationResult result, IList<Product> newItems, IList<Product> updatedItems)
        {
            // Synced product headers are expanded to their non-variant products, since the list
            // shows parents only. Each product is marked updated if already listed, else new, and
            // is never added twice.
            var addOrUpdateEntities = result.FetchedEntities.OfType<Intersoft.Fensalix.Data.EntityModel.EntityBase>().Where(o => o.EntityAspect.EntityState != Intersoft.Fensalix.Data.EntityState.Deleted);
            var productHeaders = addOrUpdateEntities.OfType<ProductHeader>().ToList();
            var productInventories = addOrUpdateEntities.OfType<ProductInventory>().ToList();

            if (productHeaders != null && productHeaders.Count > 0)
            {
                foreach(var prodHeader in productHeaders)
                {
                    foreach (var product in prodHeader.Products.ToList())
                    {
                        if(product.Type != "variant")
                        {
                            if (this.Items.Contains(product))
                            {
                                if (!updatedItems.Contains(product))
                                {
                                    updatedItems.Add(product);
                                }
                            }
                            else
                            {
                                if (!newItems.Contains(product))
                                {
                                    newItems.Add(product);
                                }
                            }
                        }
                    }
                }

            }

            // An inventory change marks its product as updated only when that product is already
            // listed; inventory alone adds no new rows.
            if(productInventories != null && productInventories.Count > 0)
            {
                foreach(var prodInv in productInventories)
                {
                    var prod = prodInv.Product;
                    if(prod != null)
                    {
                        if (prod.Type != "variant")
                        {
                            if (this.Items.Contains(prod))
                            {
                                if (!updatedItems.Contains(prod))
                                {
                                    updatedItems.Add(prod);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when [synchronized].
        /// </summary>
        /// <param name="result">The result.</param>
        protected override void OnDataSynchronized(ISynchronizationResult result)
        {
            // A copy of the list is taken before the base merges master data, so products gained
            // or lost can be found by comparing against it.
            List<Product> pList = new List<Product>();
            if(result.ChannelName == "MasterData")
            {
                if(this.SourceItems != null)
                {
                    pList = this.SourceItems.ToList();
                }
            }
            base.OnDataSynchronized(result);
            var addOrUpdateEntities = result.FetchedEntities.OfType<EntityBase>().Where(o => o.EntityAspect.EntityState != EntityState.Deleted);
            var collections = addOrUpdateEntities.OfType<Collection>().ToList();
            var collectionProducts = addOrUpdateEntities.OfType<CollectionProduct>().ToList();
            var collectionProductPositions = addOrUpdateEntities.OfType<CollectionProductPosition>().ToList();
            var deletedEntities = result.DeletedEntities.OfType<EntityBase>().ToList();
            var deletedCollections = deletedEntities.OfType<Collection>().ToList();
            var deletedCollectionProducts = deletedEntities.OfType<CollectionProduct>().ToList();
            var productHeaders = addOrUpdateEntities.OfType<ProductHeader>().ToList();
            // Any change to collections, their products or their positions reloads the collection
            // list and clears the products-in-collection cache. It also runs the selected
            // collection again. If the active collection was deleted or deactivated, the view
            // first falls back to "All".
            if ((collectionProducts != null && collectionProducts.Count > 0) || (deletedCollections != null && deletedCollections.Count > 0) || (collections != null && collections.Count > 0) || (deletedCollectionProducts != null && deletedCollectionProducts.Count > 0) || (collectionProductPositions != null && collectionProductPositions.Count > 0))
            {
                LoadCollection();
                
                var deletedCollection = deletedCollections.Where(o => o.Name == this.ActiveCollection).FirstOrDefault();
                var posupdatedCollection = collections.Where(o => o.IsActive == false && o.Name == this.ActiveCollection).FirstOrDefault();
                if (deletedCollection != null || posupdatedCollection != null)
                {
                    this.ActiveCollection = "All";
                    UpdateCollection(this.ActiveCollection);
                    this.SelectedCollection = CollectionList[0];
                }
                foreach(var c in collections)
                {
                    c.Reset();
                }
                this.AppViewModel.CollectionManager.ClearDictionary();
                ProcessCollection(this.SelectedCollection);
                this.OnPropertyChanged("UpdateCollectionTab");
                if(deletedCollection != null)
                {
                    this.OnPropertyChanged("UpdateMenuBar");
                }
            }
            if(result.ChannelName == "MasterData")
            {
                if(productHeaders != null && productHeaders.Count > 0)
                {
                    var refreshFilterItem = false;
                    foreach(var productHeader in productHeaders)
                    {
                        var prod = pList.FirstOrDefault(o => o.ProductHeaderId == productHeader.ProductHeaderId);
                        // A header counts as gained when it belongs to this outlet or no outlet
                        // and was not listed before. It counts as lost when it belongs to another
                        // outlet and was listed before. Either one clears the cache and, with no
                        // collection selected, shows all source items again.
                        if(productHeader.OutletId == null || productHeader.OutletId == Guid.Parse(this.CommerceAppSettings.OutletId))
                        {
                            if(prod == null)
                            {
                                refreshFilterItem = true;
                            }
                        }
                        if (productHeader.OutletId != null && productHeader.OutletId != Guid.Parse(this.CommerceAppSettings.OutletId))
                        {
                            if (prod != null)
                            {
                                refreshFilterItem = true;
                            }
                        }
                        if (refreshFilterItem == true)
                        {
                            break;
                        }
                    }
                    if(refreshFilterItem == true)
                    {
                        this.AppViewModel.CollectionManager.ClearDictionary();
                        if (this.SelectedCollection == null)
                        {
                            this.FilterItems = this.SourceItems.ToList();
                        }
                    }
                }
            }
            // Product or header changes rerun the selected collection so its filtered list picks
            // up new names, visibility or activity.
            if (this.SelectedCollection != null)
            {
                var updatedProducts = addOrUpdateEntities.OfType<Product>().ToList();
                if ((updatedProducts != null && updatedProducts.Count > 0) || (productHeaders != null && productHeaders.Count > 0))
                {
                    this.ProcessCollection(this.SelectedCollection);
                }
            }
        }
        #endregion
        /// <summary>
        /// Called when [active user changed].
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void OnActiveUserChanged(User parameter)
        {
            // A null user means nobody is signed in, so the user picker opens.
            if (parameter == null)
            {
                this.AppViewModel.ShowChangeUser();
            }
        }
        #region LoadProductViewSetting
        public void LoadProductViewSetting()
        {
            // Only raises "LoadLayout"; the view applies the saved product view.
            this.OnPropertyChanged("LoadLayout");
        }
        #endregion
        #region ProcessCollection
        /// <summary>
        /// Processes the collection.
        /// </summary>
        /// <param name="collection">The collection.</param>
        public async  void ProcessCollection(Collection collection)
        {
            // SelectedCollection is set before the await, so code that reads it sees the new
            // collection while its products are still loading.
            if (collection == null)
            {
                return;
            }
            this.SelectedCollection = collection;
            var productInCollectionDictionary = await this.AppViewModel.CollectionManager.GetProductsInCollection(collection);
            var result = productInCollectionDictionary.Products.ToList();
            ICollection<Product> filterItems = result;

            // Under lazy loading the collection's products and query become the list source, so
            // paging works within the collection.
            if (this.CommerceAppSettings.GeneralSettings.EnableLazyLoading == true)
            {
                this.ViewQuery = productInCollectionDictionary.ViewQuery;
                this.SourceItems = productInCollectionDictionary.Products;
            }
            // A manual sort puts products in their saved Position order. Products with no position
            // follow in their original order. For example, P1, P2 and P3 with positions P3 then P1
            // give P3, P1, P2.
            if(collection.SortType == "manual")
            {
                foreach (var prod in filterItems)
                {
                    // An id already in the dictionary keeps its earlier object, and that earlier
                    // object is the one placed in the result.
                    if (this.ProductDictionary.ContainsKey(prod.ProductId) == false)
                    {
                        this.ProductDictionary.Add(prod.ProductId, prod);
                    }
                }
                var selectParameter = new SelectParameter();
                selectParameter.QueryDescriptor.SortDescriptors.Add(new SortDescriptor("Position"));
                // All positions are fetched sorted by Position and then narrowed to this
                // collection in memory.
                var productInCollectionPosition = (await this.CollectionProductPositionRepository.GetAllAsync(selectParameter)).Items.Where(o => o.CollectionId == collection.CollectionId).ToList();
                var resultList = new List<Product>();
                foreach (var collProd in productInCollectionPosition)
                {
                    if (this.ProductDictionary.ContainsKey(collProd.ProductId) == true)
                    {
                        var actualProd = this.ProductDictionary[collProd.ProductId];
                        resultList.Add(actualProd);
                    }
                }
                foreach (var product in filterItems)
                {
                    if (resultList.All(o => o.ProductId != product.ProductId) == true)
                    {
                        resultList.Add(product);
                    }
                }
                // Only active products whose header has VisiblePos set to true are shown, in both
                // sort modes.
                this.FilterItems = resultList.Where(o => o.IsActive == true && o.ProductHeader != null && o.ProductHeader.VisiblePos.HasValue == true && o.ProductHeader.VisiblePos.Value == true).ToList();
            }
            else
            {
                this.FilterItems = filterItems.Where(o => o.IsActive == true && o.ProductHeader != null && o.ProductHeader.VisiblePos.HasValue == true && o.ProductHeader.VisiblePos.Value == true).ToList();
            }
            // A copy of the shown items is kept so Filter can search within the collection.
            this.CollectionItems = ((ICollection<Product>)this.FilterItems).ToList();
        }
        #endregion
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Every property notice passes through here. A non-empty BarcodeResult restarts the
            // debounce, so scanner keystrokes are grouped into one code.
            if (propertyName == "BarcodeResult" && !string.IsNullOrEmpty(this.BarcodeResult))
            {
                ResetTimer();
            }
        }

        #region ResetBarcodeResult
        /// <summary>
        /// Resets the barcode result.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void ResetBarcodeResult(object parameter)
        {
            // The text is captured before it is cleared. A null parameter comes from the debounce
            // expiry, and the captured text is handled on the UI thread when barcode input is on.
            // A non-null parameter, such as HandleBarcodeResult's true, only clears the text.
            var query = BarcodeResult;
            if(parameter == null)
            {
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    if(this.BarcodeEnable == true)
                    {
                        if (!string.IsNullOrEmpty(query))
                        {
                            this.HandleBarcodeResult(query);
                        }
                    }
                    
                }, 0);
            }
            BarcodeResult = "";
        }
        #endregion
        #region ResetFocus
        public void ResetFocus(object parameter)
        {
            // Called from the Timer thread each second; raising "Focus" lets the view pull input
            // focus back.
            this.OnPropertyChanged("Focus");
        }
        #endregion
        #region HandleBarcodeResult
        public Product HandleBarcodeResult(string result)
        {
            // In lazy or large-data mode, a non-empty code becomes a barcode-scoped Filter and the
            // method returns null, because any selection happens later in Filter's callback.
            if(this.CommerceAppSettings != null && this.CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.EnableLazyLoading == true || this.AppViewModel.LargeDataEnable == true)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    this.Filter(result, "barcode");
                    return null;
                }
            }
            if (this.SourceItems == null || this.SourceItems.Count == 0) return null;

            SerialNumber serialNumber = null;
            List<Product> willSearchIngCopies = new List<Product>();
            willSearchIngCopies = this.SourceItems.ToList();
            Product product = null;
            var quantity = 1;
            var scaleApp = Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>();
            // With weighed barcodes on, the first 7 characters are the product barcode and the
            // next 5 are the quantity. For example, "200001200350" gives barcode "2000012" and
            // quantity 350. A code too short or not numeric throws, is caught, and leaves quantity
            // at 1.
            if (scaleApp.IsScaleEnable == true && scaleApp.IsWeightFromBarcode == true)
            {
                try
                {
                    var sku = result.Substring(0, 7);
                    quantity = int.Parse(result.Substring(7, 5));
                    if (scaleApp.IsScaleAllProduct == true)
                    {
                        product = willSearchIngCopies.FirstOrDefault(o => o.BarCode == sku);
                    }
                    else
                    {
                        product = willSearchIngCopies.FirstOrDefault(o => o.BarCode == sku && o.PropertiesModel.NeedScale == true);
                    }
                }
                catch
                {

                }
            }
            // Next come an exact BarCode match among listed products, then among variants under
            // default products, and last an available serial number. The serial number's product
            // is used and the serial number is passed along.
            if (product == null)
            {
                product = willSearchIngCopies.FirstOrDefault(t => t.BarCode == result);

            }
            if (product == null)
            {
                product = GetProductVariantsList(willSearchIngCopies).FirstOrDefault(t => t.BarCode == result);
            }
            if (product == null && this.AvailableSerialNumbers!= null)
            {
                serialNumber = this.AvailableSerialNumbers.FirstOrDefault(o => o.Number == result);
                if (serialNumber != null)
                {
                    product = serialNumber.Product;
                }
            }
            if (product != null)
            {
                // A found product is routed like a tap, with its serial number, the scan flag and
                // any weighed quantity, and the typed text is cleared without being handled again.
                this.HandleSelectedProduct(product, serialNumber, true, quantity);
                this.ResetBarcodeResult(true);
            }
            else
            {
                // A missing product shows the not-found placeholder in large-data mode and a toast
                // with the code otherwise.
                if(this.AppViewModel.LargeDataEnable == true)
                {
                    this.ShowNotFound();
                }
                else
                {
                    this.ToastPresenter.Show("Product not found : " + result);
                }
                
            }
            return product;
        }
        #endregion
        #region ShowNotFound
        /// <summary>
        /// ShowNotFound
        /// </summary>
        public void ShowNotFound()
        {
            // Switches OrderViewModel to the not-found panel and starts its idle reset timer.
            this.OrderViewModel.NotFoundPlaceholderVisible = true;
            this.OrderViewModel.PlaceholderVisible = false;
            this.OrderViewModel.ProductDetailVisible = false;
            this.OrderViewModel.IdleResetTimer();
        }
        #endregion
        #region BackCommand
        /// <summary>
        /// ExecuteBack
        /// </summary>
        /// <param name="parameter"></param>
        public void ExecuteBack(object parameter)
        {
            // Goes back to the placeholder panel, hides detail and promo panels, and cancels the
            // idle reset started by ShowNotFound.
            this.OrderViewModel.ProductDetailVisible = false;
            this.OrderViewModel.NotFoundPlaceholderVisible = false;
            this.OrderViewModel.PlaceholderVisible = true;
            this.OrderViewModel.PromoDetailVisible = false;
            this.OrderViewModel.CancelIdleResetTimer();
        }
        #endregion
        #region DetailCommand
        /// <summary>
        /// ExecuteDetail
        /// </summary>
        /// <param name="parameter"></param>
        public void ExecuteDetail(object parameter)
        {
            // Opens the quantity change for whichever order line is selected.
            this.OrderViewModel.ExecuteChangeQuantityCore(this.OrderViewModel.SelectedOrderDetail);
        }
        #endregion
        #region GetProductVariantsList
        /// <summary>
        /// Each default standard product is expanded into every product under its header. Barcode
        /// and search lookups use this to reach variants that are not listed themselves.
        /// </summary>
        private List<Product> GetProductVariantsList(List<Product> source)
        {
            var lst = new List<Product>();
            foreach (var prod in source.ToList())
            {
                if (prod.Type == "standard" && prod.IsDefault == true)
                {
                    foreach(var i in prod.ProductHeader.Products.ToList())
                    {
                        lst.Add(i);
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// Lazy form of the same expansion over SourceItems; it works on a ToList copy made when
        /// enumeration begins.
        /// </summary>
        private IEnumerable<Product> GetProductVariants()
        {
            foreach (var prod in this.SourceItems.ToList())
            {
                if (prod.Type == "standard" && prod.IsDefault == true)
                {
                    foreach(var x in prod.ProductHeader.Products.ToList())
                    {
                        yield return x;
                    }
                }
            }
        }
        #endregion
        #region ExecuteOpenCart
        /// <summary>
        /// Executes the open cart.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public async void ExecuteOpenCart(object parameter)
        {
            // Retail setups open the full cart and others the express cart, with no buttons in
            // either. Because the dialog is awaited, the phone fix-up below runs after it closes.
            if (this.IsRetail() == true)
            {
                await this.DialogPresenter.ShowAsync<CartViewModel>(
                    new NavigationParameter(), new DialogOptions { HideButtons = true });
            }
            else
            {
                await this.DialogPresenter.ShowAsync<ExpressCartViewModel>(
                    new NavigationParameter(), new DialogOptions { HideButtons = true });
            }
            if (this.IsPhone() == true)
            {
                // On a phone, this view becomes the host again after the cart closes and the
                // drawer takes back ownership.
                this.AppViewModel.HostViewModel = this;
                if (this.AppViewModel.DrawerViewModel != null)
                {
                    this.AppViewModel.SetOwner(this.AppViewModel.DrawerViewModel);
                }
            }
        }
        #endregion
        #region OnConnecting
        /// <summary>
        /// Called when [connecting].
        /// </summary>
        /// <param name="device">The device.</param>
        public void OnConnecting(PeripheralDevice device)
        {
        }
        #endregion
        #region OnConnected
        /// <summary>
        /// Called when [connected].
        /// </summary>
        /// <param name="device">The device.</param>
        public void OnConnected(PeripheralDevice device)
        {
        }
        #endregion
        #region OnDisconnected
        /// <summary>
        /// Called when [disconnected].
        /// </summary>
        /// <param name="device">The device.</param>
        public void OnDisconnected(PeripheralDevice device)
        {
        }
        #endregion
        #region OnMessageReceived
        /// <summary>
        /// Called when [message received].
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="message">The message.</param>
        public void OnMessageReceived(PeripheralDevice device, string message)
        {
            if (this.BarcodeEnable == true)
            {
                try
                {
                    if (device.Name.StartsWith("Barcode Scanner") || device.Name.StartsWith("BT383"))
                    {
                        if (string.IsNullOrEmpty(message) != true)
                        {
                            // The first group drops one trailing carriage return from messages
                            // longer than 2 characters.
                            if (message.Length > 2)
                            {

                                var lastChar = message.Substring(message.Length - 1, 1);
                                if (lastChar == "\r")
                                {
                                    message = message.Substring(0, message.Length - 1);
                                }
                            }
                        }
                    }
                    else if (device.Name.StartsWith("BarCode Scanner"))
                    {
                        if (string.IsNullOrEmpty(message) != true)
                        {
                            // The second group drops a trailing double carriage return when the
                            // message is longer than 4. It then drops one carriage return when
                            // longer than 2, or a trailing CR LF pair when longer than 4. For
                            // example, "ABC12\r\n" ends in a line feed, so the pair is removed to
                            // give "ABC12".
                            if (message.Length > 4)
                            {
                                var lastTwoChar = message.Substring(message.Length - 2, 2);
                                if(lastTwoChar == "\r\r")
                                {
                                    message = message.Substring(0, message.Length - 2);
                                }

                            }
                            if (message.Length > 2)
                            {

                                var lastChar = message.Substring(message.Length - 1, 1);
                                if (lastChar == "\r")
                                {
                                    message = message.Substring(0, message.Length - 1);
                                }
                                else 
                                {
                                    
                                    if (message.Length > 4)
                                    {
                                        var lastTwoChar = message.Substring(message.Length - 2, 2);
                                        if (lastTwoChar == "\r\n")
                                        {
                                            message = message.Substring(0, message.Length - 2);
                                        }

                                    }
                                }
                            }
                           
                        }
                    }
                }
                catch
                {

                }
                // Whatever remains is handled as a barcode. That includes messages from devices
                // matching neither name, which pass through unchanged.
                this.HandleBarcodeResult(message);
            }
        }
        #endregion

        /// <summary>
        /// Gates both peripheral scanner messages and debounced BarcodeResult text; when false,
        /// neither reaches HandleBarcodeResult.
        /// </summary>
        public bool BarcodeEnable { get; set; }
    }
}
