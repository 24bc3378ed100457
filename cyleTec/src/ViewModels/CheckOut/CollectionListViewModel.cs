/*
 * Loads the collections offered at checkout and puts a synthetic "All" entry in front of them. On
 * navigation it takes the app's outlet select parameter and adds a filter on VisiblePos. It
 * fetches the matching collections through the repository and sorts them by Name. It then sets
 * SourceItems with "All" first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.ViewModels;

using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
    public class CollectionListViewModel : ListViewModelBase<Collection>
    {
        /// <summary>
        /// The repository is resolved on every access. When the container has no registration, a
        /// new CollectionRepository built with null is used instead.
        /// </summary>
        private ICollectionRepository CollectionRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICollectionRepository>())
                    return Container.Current.Resolve<ICollectionRepository>();
                return new CollectionRepository(null);
            }
        }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var select = AppViewModel.GetOutletSelectParameter(true);
            // Because the two conditions are joined with OR, collections whose VisiblePos is unset
            // or true are kept, and only those set to false are left out.
            var filter = new CompositeFilterDescriptor
            {
                LogicalOperator = FilterCompositionLogicalOperator.Or,
                FilterDescriptors = 
				{
					new FilterDescriptor("VisiblePos", FilterOperator.IsEqualTo, null),
                    new FilterDescriptor("VisiblePos", FilterOperator.IsEqualTo, true)
				}
            };
            select.QueryDescriptor.FilterDescriptors.Add(filter);

            var Collections = (await CollectionRepository.GetAllAsync(select)).Items.OrderBy(o => o.Name).ToList();

            var li = new List<Collection>();

            // "All" gets a fresh Guid on each navigation, so its id never equals a fetched
            // collection's id and changes between visits.
            var col = new Collection();
            col.CollectionId = Guid.NewGuid();
            col.Name = "All";
            li.Add(col);

            foreach (var item in Collections)
            {
                li.Add(item);
            }

            // Navigated is async void, so this assignment happens after the fetch completes, which
            // can be after the caller has already returned.
            SourceItems = li;
        }
    }
}
