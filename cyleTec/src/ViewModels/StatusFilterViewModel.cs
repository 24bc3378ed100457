/*
 * A status picker whose choices and initial selection come from a StatusFilterParameter passed on
 * navigation; FinishCommand raises "Close" only when an item is selected.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ComponentModel;
using Intersoft.Fensalix.Input;
using cyleTec.Models;
using Intersoft.Fensalix.IO;
using cyleTec.DomainModels;
using cyleTec.Logics;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class StatusFilterViewModel : ListViewModelBase<string>
    {
        public StatusFilterViewModel()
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

            // Data of any other type leaves the list unfilled. SelectedFilter indexes into Data,
            // so it must lie between 0 and Data.Count - 1, or the lookup throws.
            if (parameter.Data != null && parameter.Data is StatusFilterParameter)
            {
                var statusFilterParameter = parameter.Data as StatusFilterParameter;
                
                SourceItems = statusFilterParameter.Data;
                SelectedItem = statusFilterParameter.Data[statusFilterParameter.SelectedFilter];
            }
        }
    }
}
