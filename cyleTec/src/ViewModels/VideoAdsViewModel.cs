/*
 * Loads the file paths of all stored video ads into a string list on each navigation. Unlike the
 * image list, it has no default entry, so with no stored videos the list is simply empty. The
 * repository is resolved on first use and cached.
 */
using System;
using cyleTec.Models;
using cyleTec.ModelServices;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Logging;
using System.Linq;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Data;

namespace cyleTec.ViewModels
{
    public class VideoAdsViewModel : ListViewModelBase<string>
    {
        IVideoAdsRepository _repository;
        /// <summary>
        /// Cached after the first resolve. Throws InvalidOperationException when
        /// IVideoAdsRepository is not registered.
        /// </summary>
        public virtual IVideoAdsRepository Repository
        {
            get
            {
                if (_repository == null)
                {
                    if (Container.Current.CanResolve<IVideoAdsRepository>())
                    {
                        _repository = Container.Current.Resolve<IVideoAdsRepository>();
                    }
                    else
                    {
                        throw new InvalidOperationException("The repository '" + typeof(IVideoAdsRepository).FullName + "' cannot be resolved. Make sure it has been registered to the container.");
                    }
                }
                return _repository;
            }
        }

        /// <summary>
        /// Async void, started from Navigated without waiting. Each call replaces both SourceItems
        /// and Items with a fresh list built from the repository's current contents.
        /// </summary>
        public async void InvalidateSourceItems()
        {
            var result = await Repository.GetAllAsync();
            var source = (from p in result.Items
                          select p.Path).ToList();
            var items = source.ToObservable();

            SourceItems = items;
            Items = SourceItems;
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            InvalidateSourceItems();
        }
    }
}
