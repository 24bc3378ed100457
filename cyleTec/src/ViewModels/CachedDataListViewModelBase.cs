/*
 * Loads list data from a second, offline repository rather than the main one. The offline
 * repository is resolved lazily from the application container on first access and then kept for
 * the life of the view model. On navigation the base handling runs first. Then every item matching
 * the view's current query descriptor is read from the offline repository and becomes the list's
 * source items.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ViewModels;
using Microsoft.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class CachedDataListViewModelBase<TModel, TRepository, TOfflineRepository> : DataListViewModelBase<TModel, TRepository>
       where TModel : class, new()
        where TRepository : class, IEditableEntityRepository<TModel>
       where TOfflineRepository : class, IEditableEntityRepository<TModel>
    {
        private TOfflineRepository _offlineRepository;

        /// <summary>
        /// Resolves only while the cached field is null, so later reads return the same instance;
        /// if the type was never registered, every read throws InvalidOperationException naming the
        /// type.
        /// </summary>
        public virtual TOfflineRepository OfflineRepository
        {
            get
            {
                if (_offlineRepository == null)
                {
                    if (Container.Current.CanResolve<TOfflineRepository>())
                    {
                        _offlineRepository = Container.Current.Resolve<TOfflineRepository>();
                    }
                    else
                    {
                        throw new System.InvalidOperationException("The repository '" + typeof(TOfflineRepository).FullName + "' cannot be resolved. Make sure it has been registered to the container.");
                    }
                }

                return _offlineRepository;
            }
        }

        public async override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
           base.Navigated(parameter);

            //AutoSelect data
           var selectParameter = new SelectParameter();
           // The descriptor comes from ViewQuery as it stands after base navigation, so filters or
           // sorting set up there apply to this read.
           selectParameter.QueryDescriptor = this.ViewQuery.GetQueryDescriptor();
           var result = await this.OfflineRepository.GetAllAsync(selectParameter);
           // SourceItems is replaced only after the awaited read finishes, so the list stays as
           // the base navigation left it until then.
           this.SourceItems = result.Items;
        }
    }
}
