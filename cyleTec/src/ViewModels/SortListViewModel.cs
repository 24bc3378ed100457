/*
 * A sort picker with two fixed time-ordering options, preselected from the OrderSortType passed on
 * navigation; FinishCommand raises "Close" only once an option is selected.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ComponentModel;
using Intersoft.Fensalix.Input;
using cyleTec.Models;
using System.Collections.Generic;
using Intersoft.Fensalix.IO;
using cyleTec.DomainModels;
using cyleTec.Logics;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class SortListViewModel : ListViewModelBase<string>
    {
        public SortListViewModel()
        {
            FinishCommand = new DelegateCommand(ExecuteFinish);
        }

        public AppViewModel AppViewMode
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public DelegateCommand FinishCommand { get; set; }

        /// <summary>
        /// With nothing selected the command does nothing, so no "Close" is raised.
        /// </summary>
        public void ExecuteFinish(object parameter)
        {
            if (SelectedItem != null)
            {
                OnPropertyChanged("Close");
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            List<string> sorts = new List<string>();
            sorts.Add("By Time Ascending");
            sorts.Add("By Time Descending");
            SourceItems = sorts;
            
            // parameter.Data must be an OrderSortType. TimeAsc selects "By Time Ascending", and
            // any other value selects the descending entry.
            if ((OrderSortType)parameter.Data == OrderSortType.TimeAsc)
            {
                SelectedItem = sorts[0];
            }
            else
            {
                SelectedItem = sorts[1];
            }

        }
    }
}
