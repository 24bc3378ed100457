// Stand-in for the Fensalix framework's DataListViewModelBase<T, TRepository> (a list screen fed by a repository): written from its callers. Lives in namespace Intersoft.AppFramework.ViewModels, as 035's list view models import it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.ViewModels;

namespace Intersoft.AppFramework.ViewModels
{
    /// <summary>
    /// Loads its items from Repository (resolved from Container.Current) with the ViewQuery's descriptor when it is
    /// navigated to or refreshed, and reloads when a synchronization fetched entities of type T.
    /// </summary>
    public class DataListViewModelBase<T, TRepository> : EditableListViewModelBase<T>, ISupportRefresh
        where TRepository : class
    {
        private TRepository _repository;
        private bool _isDataLoading;

        public DataListViewModelBase()
        {
            EnableRefresh = true;
            EventAggregator.Default.Subscribe<SynchronizedEvent, ISynchronizationResult>(OnSynchronized);
        }

        public TRepository Repository
        {
            get
            {
                if (_repository == null && Container.Current.CanResolve<TRepository>())
                    _repository = Container.Current.Resolve<TRepository>();
                return _repository;
            }
            set { _repository = value; }
        }

        /// <summary>When true (the default) the list loads its data when navigated to.</summary>
        public bool AutoLoadData { get; set; } = true;

        /// <summary>When true the list loads further pages as the view scrolls to its end (LoadDataIncremental).</summary>
        public bool EnableIncrementalLoading { get; set; }

        /// <summary>How many items each incremental load asks for.</summary>
        public int IncrementalLoadingSize { get; set; } = 50;

        private bool _isDataLoaded;

        /// <summary>True once a load has brought the items; setting it false makes the next load start over.</summary>
        public bool IsDataLoaded
        {
            get { return _isDataLoaded; }
            set
            {
                if (_isDataLoaded != value)
                {
                    _isDataLoaded = value;
                    OnPropertyChanged("IsDataLoaded");
                }
            }
        }

        /// <summary>When true (the default) the list reloads when a synchronization fetched entities of its type.</summary>
        public bool EnableDataSynchronization { get; set; } = true;

        public bool EnableRefresh { get; set; }
        public bool EnableIncrementalRefresh { get; set; }

        public bool IsDataLoading
        {
            get { return _isDataLoading; }
            set
            {
                if (_isDataLoading != value)
                {
                    _isDataLoading = value;
                    OnPropertyChanged("IsDataLoading");
                }
            }
        }

        /// <summary>The standing query of this list; null loads everything.</summary>
        protected virtual IQueryDefinition ViewQuery { get; set; }

        /// <summary>An extra query whose filters are added to ViewQuery's.</summary>
        protected virtual IQueryDefinition FilterQuery
        {
            get { return null; }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (AutoLoadData)
                LoadData();
        }

        public void LoadData()
        {
            LoadDataCore(BuildQueryDescriptor(), DataLoadingMode.Retrieving);
        }

        protected virtual void RefreshData()
        {
            LoadDataCore(BuildQueryDescriptor(), DataLoadingMode.Refresh);
        }

        protected virtual void LoadDataIncremental()
        {
        }

        protected override void ExecuteRefresh(object parameter)
        {
            RefreshData();
        }

        protected QueryDescriptor BuildQueryDescriptor()
        {
            QueryDescriptor descriptor = ViewQuery != null ? ViewQuery.GetQueryDescriptor() : new QueryDescriptor();
            QueryDescriptor filter = FilterQuery != null ? FilterQuery.GetQueryDescriptor() : null;
            if (filter != null && descriptor != null)
            {
                foreach (var item in filter.FilterDescriptors.ToList())
                    descriptor.FilterDescriptors.Add(item);
            }
            return descriptor ?? new QueryDescriptor();
        }

        /// <summary>Loads with the descriptor and hands the result to OnDataLoaded; failures go to OnDataOperationFailed.</summary>
        protected async void LoadDataCore(QueryDescriptor queryDescriptor, DataLoadingMode loadingMode)
        {
            IsDataLoading = true;
            try
            {
                await LoadDataCoreAsync(queryDescriptor ?? BuildQueryDescriptor(), loadingMode);
            }
            catch (Exception ex)
            {
                OnDataOperationFailed(ex, DataAction.Select);
            }
            finally
            {
                IsDataLoading = false;
            }
        }

        /// <summary>
        /// Asks the repository (when it is an IDataRepository&lt;T&gt;) for the items matching the descriptor and shows them
        /// (a filter's reload awaits this alone: OrderListViewModel.ExecuteFilter).
        /// </summary>
        protected virtual async Task<ISelectResult<T>> LoadDataCoreAsync(QueryDescriptor queryDescriptor, DataLoadingMode loadingMode)
        {
            IDataRepository<T> repository = Repository as IDataRepository<T>;
            ISelectResult<T> result = repository == null ? new SelectResult<T>() : await repository.GetAllAsync(new SelectParameter { QueryDescriptor = queryDescriptor });
            if (result != null)
            {
                SourceItems = new System.Collections.ObjectModel.ObservableCollection<T>(result.Items);
                IsDataLoaded = true;
                OnDataLoaded(result, loadingMode);
            }
            return result;
        }

        protected virtual void OnDataLoaded(ISelectResult<T> selectResult, DataLoadingMode loadingMode)
        {
        }

        /// <summary>Reports a failed load or save to the user.</summary>
        protected virtual void OnDataOperationFailed(Exception exception, DataAction action)
        {
            MessagePresenter.Show(exception.Message);
        }

        private void OnSynchronized(ISynchronizationResult result)
        {
            if (EnableDataSynchronization && result != null && result.FetchedEntities != null && result.FetchedEntities.OfType<T>().Any())
                OnDataSynchronized(result);
        }

        /// <summary>A synchronization fetched entities of type T: sorts them into new and updated ones, then reloads.</summary>
        protected virtual void OnDataSynchronized(ISynchronizationResult result)
        {
            List<T> fetched = result.FetchedEntities.OfType<T>().ToList();
            ICollection<T> current = SourceItems ?? new List<T>();
            List<T> updated = fetched.Where(o => current.Contains(o)).ToList();
            List<T> added = fetched.Except(updated).Where(ValidateNewSynchronizedItem).ToList();
            OnPrepareDataSynchronized(result, added, updated);
            RefreshData();
        }

        /// <summary>Whether a newly fetched item belongs in this list.</summary>
        protected virtual bool ValidateNewSynchronizedItem(T item)
        {
            return true;
        }

        protected virtual void OnPrepareDataSynchronized(ISynchronizationResult result, IList<T> newItems, IList<T> updatedItems)
        {
        }

        protected override void Dispose(bool isDisposing)
        {
            EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnSynchronized);
            base.Dispose(isDisposing);
        }
    }
}
