/*
 * Caches product collections and the product results built for each collection, and customizes
 * data synchronization. CollectionManager loads a Collection through the collection repository on
 * demand. It then builds a product query from the collection's sort type, and selects products
 * either by in-memory CollectionProduct links (manual collections) or by the collection's filter
 * descriptor. Each result is stored by collection id until ClearDictionary empties that cache. The
 * synchronization repository tags the order channel with a date filter setting. The
 * synchronization service removes pending changes that fail OrderTransactionRepository validation,
 * logs them and stores a record of them.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ModelServices;
using cyleTec.ViewModels;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data;
using System.Linq;
using System;
using System.Collections.ObjectModel;

namespace cyleTec
{
    /// <summary>
    /// Both caches are created lazily and kept until replaced through their setters;
    /// ClearDictionary empties only the product results, so CollectionDictionary is only ever added
    /// to by the code here.
    /// </summary>
    public class CollectionManager : ModelBase
    {
        /// <summary>
        /// Loaded collections keyed by CollectionId; GetOrLoadCollection fills it and GetCollection
        /// only reads it.
        /// </summary>
        private Dictionary<Guid, Collection> _collectionDictionary;
        /// <summary>
        /// Product results keyed by CollectionId, each holding the query definition it was built
        /// with, so a repeated GetProductsInCollection call returns the same object.
        /// </summary>
        private Dictionary<Guid, ViewQueryAndResultModel> _collectionProductsDictionary;
        /// <summary>
        /// Resolved from the container on each access when registered; otherwise a new
        /// ProductRepository(null) is built, so two reads may give different instances.
        /// </summary>
        private IProductRepository ProductRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductRepository>())
                {
                    return Container.Current.Resolve<IProductRepository>();
                }
                else
                {
                    return new ProductRepository(null);
                }
            }
        }

        /// <summary>
        /// Same resolve-or-construct pattern as ProductRepository; only GetOrLoadCollection uses
        /// it.
        /// </summary>
        private ICollectionRepository CollectionRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICollectionRepository>())
                {
                    return Container.Current.Resolve<ICollectionRepository>();
                }
                else
                {
                    return new CollectionRepository(null);
                }
            }
        }

        /// <summary>
        /// Created on first read, so the getter never returns null unless null is assigned through
        /// the setter.
        /// </summary>
        public Dictionary<Guid, ViewQueryAndResultModel> CollectionProductsDictionary
        {
            get
            {
                if (_collectionProductsDictionary == null)
                {
                    _collectionProductsDictionary = new Dictionary<Guid, ViewQueryAndResultModel>();
                }

                return _collectionProductsDictionary;
            }
            set
            {
                // Notification fires only when a different dictionary instance is assigned; adding
                // or removing entries raises nothing.
                if (_collectionProductsDictionary != value)
                {
                    _collectionProductsDictionary = value;
                    OnPropertyChanged("CollectionProductsDictionary");
                }
            }
        }

        public Dictionary<Guid, Collection> CollectionDictionary
        {
            get
            {
                if (_collectionDictionary == null)
                {
                    _collectionDictionary = new Dictionary<Guid, Collection>();
                }

                return _collectionDictionary;
            }
            set
            {
                if (_collectionDictionary != value)
                {
                    _collectionDictionary = value;
                    OnPropertyChanged("CollectionDictionary");
                }
            }
        }

        protected IQueryDefinition _viewQuery = null;
        /// <summary>
        /// Lazily created query definition; GetProductsInCollection builds its own per call instead
        /// of using this one.
        /// </summary>
        protected IQueryDefinition ViewQuery
        {
            get
            {
                if (_viewQuery == null)
                {
                    _viewQuery = new ProductQueryDefinition();
                }
                return _viewQuery;
            }
        }

        public ViewQueryAndResultModel AllData { get; set; }

        /// <summary>
        /// Cache-only lookup: returns null for any id not yet loaded, without contacting the
        /// repository.
        /// </summary>
        public Collection GetCollection(Guid id)
        {
            if (CollectionDictionary.ContainsKey(id))
            {
                return CollectionDictionary[id];
            }
            else { 
                return null;
            }
        }

        /// <summary>
        /// Returns the cached collection or fetches it; a fetched collection is cached, so later
        /// calls, including GetCollection, find it.
        /// </summary>
        public async Task<Collection> GetOrLoadCollection(Guid id)
        {
            if (CollectionDictionary.ContainsKey(id))
            {
                return CollectionDictionary[id];
            }
            else {
                Collection c = await CollectionRepository.GetSingleAsync(id);
                // A null result is not cached, so the next call for the same id asks the
                // repository again.
                if (c != null) { 
                    CollectionDictionary.Add(id, c);
                }
                return c;
            }
        }

        /// <summary>
        /// Empties only the product results; loaded collections stay, and the next
        /// GetProductsInCollection for any collection rebuilds its query.
        /// </summary>
        public void ClearDictionary()
        {
            if (CollectionProductsDictionary != null)
            {
                CollectionProductsDictionary.Clear();
            }
        }

        /// <summary>
        /// Builds, caches and returns the products for a collection; later calls return the cached
        /// entry as is, including an empty result left by a failed query. The collection must be
        /// non-null, since its CollectionId is read first.
        /// </summary>
        public async Task<ViewQueryAndResultModel> GetProductsInCollection(Collection collection)
        {
            if (CollectionProductsDictionary.ContainsKey(collection.CollectionId))
            {
                return CollectionProductsDictionary[collection.CollectionId];
            }
            else {
                var commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();
                var resultProducts = new ViewQueryAndResultModel();
                resultProducts.Products = new List<Product>();
                // A fresh query definition per call, so each cached result keeps its own paging
                // state.
                var viewQuery = new ProductQueryDefinition();

                if (commerceAppSettings.GeneralSettings.EnableLazyLoading)
                {
                    // With lazy loading on, results come in pages of 60 products; for filtered
                    // collections the total count is stored on this query after the fetch.
                    viewQuery.GetQueryDescriptor().PageDescriptor.PageSize = 60;
                }

                SortDescriptor sortDescriptor = null;
                var selectParameter = new SelectParameter();
                selectParameter.QueryDescriptor = viewQuery.GetQueryDescriptor();

                // Maps the sort type to at most one sort descriptor: for example "price_desc"
                // sorts by Price descending and "best_seller" by SoldCount descending; an
                // unrecognized value adds no sort.
                if (!String.IsNullOrEmpty(collection.SortType)) {
                
                    if (collection.SortType == "alphabetic_desc") {
                        sortDescriptor = new SortDescriptor("ProductHeader.Name", ListSortDirection.Descending);
                    }
                    if (collection.SortType == "alphabetic")
                    {
                        sortDescriptor = new SortDescriptor("ProductHeader.Name", ListSortDirection.Ascending);
                    }
                    if (collection.SortType == "price_desc")
                    {
                        sortDescriptor = new SortDescriptor("Price", ListSortDirection.Descending);
                    }

                    if (collection.SortType == "price")
                    {
                        sortDescriptor = new SortDescriptor("Price", ListSortDirection.Ascending);
                    }

                    if (collection.SortType == "date_desc")
                    {
                        sortDescriptor = new SortDescriptor("CreatedDate", ListSortDirection.Descending);
                    }

                    if (collection.SortType == "date")
                    {
                        sortDescriptor = new SortDescriptor("CreatedDate", ListSortDirection.Ascending);
                    }

                    if (collection.SortType == "best_seller")
                    {
                        sortDescriptor = new SortDescriptor("SoldCount", ListSortDirection.Descending);
                    }

                    if (sortDescriptor != null)
                    {
                        selectParameter.QueryDescriptor.SortDescriptors.Add(sortDescriptor);
                    }
                }
                // Manual collections name their products through CollectionProduct links instead
                // of a filter.
                if (collection.Type == "manual")
                {
                    // Only with lazy loading off is every product fetched and matched in memory;
                    // with lazy loading on, a manual collection keeps the empty list created
                    // above.
                    if(!commerceAppSettings.GeneralSettings.EnableLazyLoading)
                    {
                    var finalResult = await ProductRepository.GetAllAsync(selectParameter);
                    var productList = new List<Product>();
                    foreach (Product product in finalResult.Items)
                    {
                        if (product.CollectionProducts != null)
                        {
                            foreach (CollectionProduct cp in product.CollectionProducts)
                            {
                                // A product matches through a link that is not deleted, points at
                                // this collection and has Type "product".
                                if (!cp.IsDeleted && cp.CollectionId == collection.CollectionId && cp.Type == "product")
                                {
                                    productList.Add(product);
                                }
                            }
                        }
                    }
                    // Order follows the repository result, which is sorted by the descriptor added
                    // above.
                    resultProducts.Products = productList.ToList<Product>();
                    
                    }
                }
                else
                {
                    // Other collection types use the collection's own filter; if it is not a
                    // CompositeFilterDescriptor, the query runs with no filter.
                    var filter = collection.GetFilterDescriptor() as CompositeFilterDescriptor;
                    if (filter != null)
                    {
                        selectParameter.QueryDescriptor.FilterDescriptors.Add(filter);
                    }
                    try
                    {
                        // The repository is read once so the incremental-loading flags set below
                        // apply to the same instance that runs the query.
                        var repository = ProductRepository;
                        var productRepository = repository as LocalEntityRepository<Product>;

                        // The flags are set only on a LocalEntityRepository; other repository
                        // types run the query unchanged.
                        if (commerceAppSettings.GeneralSettings.EnableLazyLoading&&productRepository!=null)
                        {
                            productRepository.EnableIncrementalLoading = true;
                            productRepository.LoadFromContainerWhenAvailable = false;
                        }

                        var finalResult = await repository.GetAllAsync(selectParameter);
                    
                        resultProducts.Products = finalResult.Items.ToObservable<Product>();
                        if (commerceAppSettings.GeneralSettings.EnableLazyLoading && viewQuery != null)
                        {
                            // Stores the full item count on the query, so paging can tell how many
                            // products exist beyond the first 60.
                            viewQuery.GetQueryDescriptor().PageDescriptor.TotalItemCount = finalResult.ItemCount;
                        }
                    }
                    catch (Exception) {
                        // Any failure leaves an empty list, which is still cached below.
                        resultProducts.Products = new List<Product>();
                    }
                }
                // The query travels with the result, so callers can load further pages with the
                // same sort and filter.
                resultProducts.ViewQuery = viewQuery;
                CollectionProductsDictionary.Add(collection.CollectionId, resultProducts);
                return resultProducts;
            }
        }

        /// <summary>
        /// Decides membership for one product in memory, without a repository call. Returns false
        /// for a null collection, and logs an error and returns false for a null product.
        /// </summary>
        public bool IsProductInCollection(Collection collection, Product product)
        {
            bool isProductInCollecton = false;
            if (product == null)
            {
                Container.Current.Resolve<AppViewModel>().Logger.Error("Error in IsProductInCollection, Product is null");
                return isProductInCollecton;
            }
            if (collection != null)
            {
                if (collection.Type == "manual")
                {
                    Product checkProduct = product;
                    // A variant is checked through the standard product of its ProductHeader,
                    // since membership is read from that product's links; without a standard
                    // product the variant itself is checked.
                    if (product.Type == "variant" && product.ProductHeader != null && product.ProductHeader.Products != null)
                    {
                        Product standardProduct = product.ProductHeader.Products.Where(o => o.Type == "standard").FirstOrDefault();
                        if(standardProduct!=null)
                        {
                            checkProduct = standardProduct;
                        }
                    }
                    if (checkProduct != null && checkProduct.CollectionProducts != null && checkProduct.CollectionProducts.Count > 0)
                    {
                        // Unlike GetProductsInCollection, the link Type is not checked here; any
                        // non-deleted link to this collection counts.
                        CollectionProduct cp = checkProduct.CollectionProducts.Where(o => o.CollectionId == collection.CollectionId && !o.IsDeleted).FirstOrDefault();
                        if (cp != null)
                        {
                            isProductInCollecton = true;
                        }
                    }
                }
                else
                {
                    // Other collection types apply the collection's filter to a one-item list, so
                    // the result is true exactly when this product passes the filter.
                    var productList = new List<Product>();
                    productList.Add(product);

                    var filters = new CompositeFilterDescriptorCollection();

                    filters.Add(collection.GetFilterDescriptor(true));

                    var results = productList.AsQueryable().Where(filters).ToList();

                    if (results != null && results.Count > 0)
                    {
                        isProductInCollecton = true;
                    }
                
                }
            }

            return isProductInCollecton;
        }
    }

    /// <summary>
    /// Synchronization repository whose constructors pass straight to the base; its only change is
    /// the tag set for the order channel.
    /// </summary>
    public class cyleTecSynchronizationRepository : SynchronizationRestRepository
    {
        public cyleTecSynchronizationRepository()
            : base()
        { 
        
        }

        public cyleTecSynchronizationRepository(string baseUrl)
            : base(baseUrl)
        {
        }

        public cyleTecSynchronizationRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
            : base(entityContainer)
        { 
        
        }

        public cyleTecSynchronizationRepository(string baseUrl, Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
            : base(baseUrl, entityContainer)
        {
        }

        protected override void InitializeSynchronizationInfo(Intersoft.Fensalix.Data.EntityModel.SynchronizationInfo info)
        {
            // For the "OrderAndTransaction" channel the OrderListDateFilter setting becomes the
            // info's Tag, set before the base call so base initialization sees it.
            if (info.ChannelName == "OrderAndTransaction")
            {
                CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();
                info.Tag = settings.GeneralSettings.OrderListDateFilter;
            }
            
            base.InitializeSynchronizationInfo(info);
        }
    }

    /// <summary>
    /// Synchronization service that pages by timestamp, supplies the repository above and screens
    /// pending changes before they are processed.
    /// </summary>
    public class cyleTecSynchronizationService : SynchronizationService
    {
        public cyleTecSynchronizationService(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
            : base(entityContainer)
        {
            PagingMode = PagingMode.TimeStamp;
            OnlySetLastSyncDateOnResult = true; 
        }

        /// <summary>
        /// Resolved from the container when registered, otherwise constructed with null.
        /// </summary>
        private IOrderDetailDataRepository OrderDetailDataRepository
        {
            get
            {
                if (Container.Current.CanResolve<IOrderDetailDataRepository>())
                {
                    return Container.Current.Resolve<IOrderDetailDataRepository>();
                }
                else
                {
                    return new OrderDetailDataRepository(null);
                }
            }
        }

        /// <summary>
        /// Resolved on each access; supplies the active user and the logger.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        private ISQLSaveErrorDataRepository SQLSaveErrorDataRepository
        {
            get
            {
                if (Container.Current.CanResolve<ISQLSaveErrorDataRepository>())
                {
                    return Container.Current.Resolve<ISQLSaveErrorDataRepository>();
                }
                else
                {
                    return new SQLSaveErrorDataRepository(null);
                }
            }
        }

        /// <summary>
        /// Assembly-load failures are replaced by a fixed message saying the system is being
        /// updated; every other message reaches the base unchanged.
        /// </summary>
        public override void OnShowSyncStatus(string message)
        {
            if (message.Contains("Could not load file or assembly"))
            {
                message = "cyleTec system is currently being updated. Please try again in few minutes.";
            }

            base.OnShowSyncStatus(message);

        }

        /// <summary>
        /// Stores one SQLSaveErrorData row for all removed entities, with the active user's id when
        /// a user is signed in and the entities serialized as JSON. A null or empty list stores
        /// nothing.
        /// </summary>
        private async Task SaveInvalidEntities(List<Intersoft.Fensalix.Data.EntityModel.IEntity> invalidEntities)
        {
            try
            {
                if (invalidEntities != null&&invalidEntities.Count>0)
                {
                    var sqlSaveError = new SQLSaveErrorData();
                    sqlSaveError.Id = Guid.NewGuid();
                    sqlSaveError.ErrorMesssage = "Invalid entities removed in prepare pending changes";
                    sqlSaveError.CreatedDate = DateTime.Now;
                    if (AppViewModel.ActiveUser != null)
                    {
                        sqlSaveError.UserId = AppViewModel.ActiveUser.UserId.ToString();
                    }

                    var cloneEntities = new List<Intersoft.Fensalix.Data.EntityModel.EntityBase>();

                    foreach (Intersoft.Fensalix.Data.EntityModel.EntityBase item in invalidEntities)
                    {
                        // Each clone receives the original's EntityState explicitly, so the
                        // serialized record shows the state each entity was in.
                        var clone = item.Clone();
                        clone.EntityAspect.EntityState = item.EntityAspect.EntityState;
                        cloneEntities.Add(clone);
                    }

                    sqlSaveError.Entities = Intersoft.Fensalix.SimpleJson.SerializeObject(cloneEntities);

                    var saveErrorRepository = SQLSaveErrorDataRepository;
                    saveErrorRepository.Insert(sqlSaveError);
                    await saveErrorRepository.SaveChangesAsync();
                }
            }
            catch (Exception)
            { 
                //Protect from nested error

            }
        }

        /// <summary>
        /// Works in two passes: the first validates and fixes each pending item, the second removes
        /// the invalid ones. Invalid items are gathered first so that pendingChanges is not
        /// modified while it is being enumerated.
        /// </summary>
        public override async System.Threading.Tasks.Task PreparePendingChanges(SynchronizationChannel synchronizationChannel, Intersoft.AppFramework.Models.ChannelSyncInfo channelSyncInfo, System.Collections.IList pendingChanges)
        {
            List<Intersoft.Fensalix.Data.EntityModel.IEntity> invalidPendingChanges = new List<Intersoft.Fensalix.Data.EntityModel.IEntity>();

            foreach (Intersoft.Fensalix.Data.EntityModel.IEntity item in pendingChanges)
            {
                if (!OrderTransactionRepository.ValidateEntity(item))
                {
                    invalidPendingChanges.Add(item);
                }
                // FixEntity runs on every item, valid or not, after its validity has been decided.
                OrderTransactionRepository.FixEntity(item);
            }

            bool shouldSaveOrderDetailData = false;

            int count = 0;
            foreach (Intersoft.Fensalix.Data.EntityModel.IEntity invalidEntity in invalidPendingChanges)
            {
                count++;
                pendingChanges.Remove(invalidEntity);
                if (invalidEntity is OrderDetail)
                {
                    OrderDetail orderDetail = invalidEntity as OrderDetail;
                    // An OrderDetail with no OrderId is kept as OrderDetailData in its own
                    // repository, so its content survives the removal.
                    if (orderDetail.OrderId == Guid.Empty)
                    {
                        OrderDetailData orderDetailData = orderDetail.ToOrderDetailData();
                        OrderDetailDataRepository.Insert(orderDetailData);
                        shouldSaveOrderDetailData = true;
                    }
                }
                // Besides leaving this batch, the entity is also dropped from the service's
                // pending changes.
                await RemovePendingChangesAsync(invalidEntity);
            }
            // One save covers all OrderDetailData inserted in the loop.
            if (shouldSaveOrderDetailData)
            {
                await OrderDetailDataRepository.SaveChangesAsync();
            }
            // Logs only when something was removed, for example "Removing 3 invalid entities".
            if (count > 0)
            {
                AppViewModel.Logger.Error(string.Format("Removing {0} invalid entities", count));
            }

            // The removed entities are also recorded through SaveInvalidEntities; an empty list
            // records nothing.
            SaveInvalidEntities(invalidPendingChanges); 
        }

        private ISynchronizationRepository _synchronizationRepository;

        /// <summary>
        /// Created on first access with this service's EntityContainer and reused afterward.
        /// </summary>
        public override ISynchronizationRepository SynchronizationRepository
        {
            get
            {
                if (_synchronizationRepository == null)
                {
                    _synchronizationRepository = new cyleTecSynchronizationRepository(EntityContainer);
                }

                return _synchronizationRepository;
            }
        }

        /// <summary>
        /// Resets the stored sync dates and fetch counters of one channel for the current user, and
        /// blanks the channel's last error message.
        /// </summary>
        public void ClearLastSyncDate(SynchronizationChannel synchronizationChannel)
        {
            var syncInfo = SynchronizationInfo;
            var userId = GetCurrentUserId(synchronizationChannel, GetCurrentUser());
            var channelSyncInfo = syncInfo.GetUserSyncInfo(userId).GetChannelSyncInfo(synchronizationChannel.Name);
            channelSyncInfo.LastClientSyncedDate = null;
            channelSyncInfo.LastClientSyncingDate = null;
            channelSyncInfo.LastServerSyncedDate = null;
            channelSyncInfo.LastServerSyncingDate = null;
            channelSyncInfo.LastFetchedEntities = null;
            channelSyncInfo.TotalFetchedEntities = null;
            channelSyncInfo.LastSyncErrorMessage = string.Empty;         
        }

        /// <summary>
        /// Returns null when the service provider has no IUserService.
        /// </summary>
        private IUser GetCurrentUser()
        {
            IUser user = null;
            var userService = ServiceProvider.GetService<IUserService>();
            if (userService != null)
            {
                user = userService.GetCurrentUser();
            }
            return user;
        }
    }
}
