/*
 * Builds the query for register shifts, newest opened first, and hides closed shifts from
 * restricted POS users who lack the shift-history permission.
 */
using System;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.Models
{
    public class RegisterShiftQueryDefinition : QueryDefinitionBase
    {
        public RegisterShiftQueryDefinition()
        {
        }

        public override QueryDescriptor GetQueryDescriptor()
        {
            QueryDescriptor queryDescriptor = GetBaseQueryDescriptor();

            // Order by open date descending.
            queryDescriptor.SortDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.SortDescriptor("OpenDate", Intersoft.Fensalix.Data.ComponentModel.ListSortDirection.Descending));

            // The active user is read from the AppViewModel registered in the container; with no
            // active user, no filter is added and all shifts are returned.
            var baseViewModel = Intersoft.AppFramework.Container.Current.Resolve<ViewModels.AppViewModel>();
            if (baseViewModel.ActiveUser != null && baseViewModel.ActiveUser.Roles.Contains("pos_limited"))
            {
                // A "pos_limited" user whose Permissions is empty or lacks
                // "pos_register_shift_history" sees only shifts with a null ClosedDate, that is,
                // shifts still open.
                if (string.IsNullOrEmpty(baseViewModel.ActiveUser.Permissions) || !baseViewModel.ActiveUser.Permissions.Contains("pos_register_shift_history"))
                {
                    queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ClosedDate", FilterOperator.IsEqualTo, null));
                }
            }

            return queryDescriptor;
        }
    }
}
