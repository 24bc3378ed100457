/*
 * Extends the synchronization diagnostic list with per-row commands: one syncs a single channel
 * through AppViewModel.SyncSpecificChannel and one opens a SyncInfoDetailViewModel dialog for a
 * row. Selecting a row does nothing, and each data change runs RefreshData after the base
 * handling.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class SyncInfoListViewModel : SynchronizationInfoDiagnosticViewModel
    {
        public DelegateCommand SyncSelectedChannelCommand
        {
            get;
            set;
        }

        public DelegateCommand DetailCommand
        {
            get;
            set;
        }

        public SyncInfoListViewModel()
        {
            SyncSelectedChannelCommand = new DelegateCommand(ExecuteSyncSelectedChannel);
            DetailCommand = new DelegateCommand(ExecuteDetail);
        }

        public async void ExecuteSyncSelectedChannel(object parameter)
        {
            var representative = parameter as SynchronizationDiagnosticData;
            // The parameter must be a SynchronizationDiagnosticData whose ChannelName picks the
            // channel. Afterwards base.OnDataChanged is called directly, which skips this class's
            // override and its RefreshData.
            await this.AppViewModel.SyncSpecificChannel(representative.ChannelName);

            base.OnDataChanged(parameter as SynchronizationDiagnosticData);
        }

        public void ExecuteDetail(object parameter)
        {


            string title = "Sync Info Detail";

            // The row is passed as the navigation parameter, and the detail view model's Navigated
            // keeps it as Data to filter its list by channel name.
            this.DialogPresenter.Show<SyncInfoDetailViewModel>(
                new NavigationParameter(parameter),
                new DialogOptions(title)
                {
                    HideButtons = true
                });
        }


        protected override void ExecuteSelect(object parameter)
        {
        }

        protected override void OnDataChanged(SynchronizationDiagnosticData item)
        {
            base.OnDataChanged(item);
            this.RefreshData();
        }
    }
}
