/*
 * Builds the action menu that DriverDashboardViewModel.ExecuteDrawer shows as a dialog, and
 * records which entry the user tapped. The constructor fills SourceItems once. A tap stores the
 * entry's Name in SelectedMenu and raises a "Close" property change. The dashboard then reads
 * SelectedMenu and compares it against the same labels used here.
 */
using System.Collections.Generic;
using System.Text;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ComponentModel;
using Intersoft.Fensalix.Input;
using cyleTec.Models;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ViewModels;
using Intersoft.AppFramework.Collections;
using cyleTec.Common;

namespace cyleTec.ViewModels
{
    public class CloudKitchenMoreActionViewModel : ListViewModelBase<MoreAction>
    {
        public CloudKitchenMoreActionViewModel()
        {
            List<MoreAction> collection = new List<MoreAction>();
            collection.Add(new MoreAction("Change Mode", "dashboard.png"));
            // The change-user entry appears only when more than one user is stored; with a null
            // list, zero users or one user it is left out.
            if (CommerceAppSettings.Users != null && CommerceAppSettings.Users.Count > 1)
            {
                collection.Add(new MoreAction(Resources.GetString("ChangeUser"), "changeuser.png"));
            }
            collection.Add(new MoreAction(Resources.GetString("SettingsMenuItem"), "settings.png"));
            collection.Add(new MoreAction(Resources.GetString("LogoutMenuItem"), "logout.png"));
            SourceItems = collection;
        }

        public AppViewModel AppViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); }
        }

        public OrderViewModel OrderViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>(); }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }

        public void RaisePropertyChange(string parameter)
        {
            OnPropertyChanged(parameter);
        }

       public string SelectedMenu { get; set; } 

        protected async override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            var menu = parameter as MoreAction;
            // SelectedMenu holds the displayed label, so ExecuteDrawer matches on the literal
            // "Change Mode" and on the resource strings; renaming a label here needs the same
            // change there.
            SelectedMenu = menu.Name;
            OnPropertyChanged("Close");
        }
    }
}
