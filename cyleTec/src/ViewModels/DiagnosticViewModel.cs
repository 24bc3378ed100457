using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System.Collections.Generic;

#if WINDOWS_PHONE || NETFX_CORE
using Windows.UI.Xaml.Controls;
#endif

namespace cyleTec.ViewModels
{
    public class DiagnosticViewModel : ListViewModelBase<NavigationItem>
    {
        public DelegateCommand CloseCommand { get; set; }

        public AppViewModel AppViewModel 
        { 
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public DiagnosticViewModel()
        {
            InitializeSourceItems();
            this.CloseCommand = new DelegateCommand(ExecuteClose);
            if (ViewModelExtensions.IsPhone(this))
            {
                Title = "Diagnostic";
            }
        }

        public void ExecuteClose(object parameter)
        {
            this.NavigationService.Close();
        }

        protected override void Dispose(bool isDisposing)
        {
            AppViewModel.IsInDiagnostic = false;
            base.Dispose(isDisposing);
        }

        private void InitializeSourceItems()
        {
            AppViewModel.SetOwner(this);
            AppViewModel.IsInDiagnostic = true;
            var list = new List<NavigationItem>();

            if (!ViewModelExtensions.IsAdmin(this))
            {
                list.Add(new NavigationItem("Tools", "Tools", typeof(ToolsViewModel)));
                list.Add(new NavigationItem("Crash Logs", "General", typeof(LogsDiagnosticViewModel)));
                list.Add(new NavigationItem("Sync Info", "Synchronization", typeof(SynchronizationInfoDiagnosticViewModel)));
                list.Add(new NavigationItem("Sync Poo Info", "Synchronization", typeof(PooSynchronizationInfoDiagnosticViewModel)));
                list.Add(new NavigationItem("Sync Logs", "Synchronization", typeof(SynchronizationLogsDiagnosticViewModel)));

                list.Add(new NavigationItem("Setting", "General Setting", typeof(DiagnosticGeneralSettingViewModel)));
            }
            else
            {
                list.Add(new NavigationItem("Tools", "Tools", typeof(ToolsViewModel)));
                list.Add(new NavigationItem("Crash Logs", "General", typeof(LogsDiagnosticViewModel)));
                list.Add(new NavigationItem("Sync Info", "Synchronization", typeof(SynchronizationInfoDiagnosticViewModel)));
                list.Add(new NavigationItem("Sync Logs", "Synchronization", typeof(SynchronizationLogsDiagnosticViewModel)));
            }

            this.SourceItems = list;
        }
    }
}
