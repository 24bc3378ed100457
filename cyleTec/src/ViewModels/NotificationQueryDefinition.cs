/*
 * Builds the query behind the notification list: results are sorted by CreatedDate, newest first.
 * When AppViewModel has an ActiveUser, the query is filtered to that user's UserId.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class NotificationQueryDefinition : QueryDefinitionBase
    {
        public NotificationQueryDefinition()
            : base()
        {
        }

        public override QueryDescriptor GetQueryDescriptor()
        {
            var queryDescriptor = this.GetBaseQueryDescriptor();
            queryDescriptor.SortDescriptors.Add(new SortDescriptor("CreatedDate", ListSortDirection.Descending));

			var appViewModel = Container.Current.Resolve<AppViewModel>();
			// With no ActiveUser, no user filter is added and the query keeps only the base
			// descriptor's filters.
			if (appViewModel.ActiveUser != null)
			{
				queryDescriptor.FilterDescriptors.Add(new FilterDescriptor("UserId", FilterOperator.IsEqualTo, appViewModel.ActiveUser.UserId));
			}

            return queryDescriptor;
        }
    }
}
