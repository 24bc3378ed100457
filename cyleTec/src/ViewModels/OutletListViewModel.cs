/*
 * Lets the user pick one outlet from the list passed in as navigation data. For admins navigated
 * with a sender, a new Outlet named All Outlets is added and the outlet saved in the report data
 * is preselected. Finishing requires a selection, sets a flag on the shared AppViewModel and
 * raises a Close property change.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Input;
using System.Linq;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Container = Intersoft.AppFramework.Container;
namespace cyleTec.ViewModels
{

    public class OutletListViewModel : Intersoft.Fensalix.ViewModels.ListViewModelBase<Outlet>
    {
       public OutletListViewModel()
        {
            FinishCommand = new DelegateCommand(ExecuteFinish);
        }

        public AppViewModel AppViewMode
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public DelegateCommand FinishCommand { get; set; }

        public void ExecuteFinish(object parameter)
        {
            if (SelectedItem != null)
            {
                // Sets the flag before raising Close, and the chosen outlet stays available in
                // SelectedItem.
                AppViewMode.OkButtonSelectedInOutletList = true;
                OnPropertyChanged("Close");
                return;
            }
            else
            {
                MessagePresenter.Show(Resources.GetString("SelectOutlet"));
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            // A parameter that is not an Outlet sets the selection to null.
            this.SelectedItem = parameter as Outlet;
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (this.IsAdmin()&&parameter.Sender != null)
            {
                Outlet allOutlet = new Outlet();
                allOutlet.Name = "All Outlets";
                List<Outlet> outletList = parameter.Data as List<Outlet>;
                List<Outlet> outlets = new List<Outlet>();
                outlets.Add(allOutlet);
                if (outletList != null)
                {
                    outlets.AddRange(outletList);
                }
                // All Outlets is sorted by name together with the real outlets instead of being
                // kept first.
                SourceItems = outlets.OrderBy(o => o.Name).ToList();
                if (AppViewMode.CommerceAppSettings.ReportData != null)
                {
                    if (AppViewMode.CommerceAppSettings.ReportData.SelectedOutletId != System.Guid.Empty)
                    {
                        // If the saved id matches no item, FirstOrDefault leaves the selection
                        // null instead of falling back to All Outlets.
                        this.SelectedItem = Items.Where(o => o.OutletId == AppViewMode.CommerceAppSettings.ReportData.SelectedOutletId).FirstOrDefault();
                    }
                    else { SelectedItem = allOutlet; }
                }
                else { SelectedItem = allOutlet; }

            }
            else{
                // Used for non-admins or when there is no sender. The data is read as an outlet
                // collection and sorted by name.
                var sourceItems = parameter.Data as ICollection<DomainModels.Commerce.Outlet>;
                SourceItems = sourceItems.OrderBy(o=>o.Name).ToList();
                // Selects the first outlet whose IsPrimary is true, or null when none is.
                this.SelectedItem = Items.Where(o => o.IsPrimary.Value).FirstOrDefault();
            }
        }
    }
}
