/*
 * Base for screens that import store data. On navigation it shows a busy indicator and starts a
 * full sync through the shared AppViewModel. It then turns each SynchronizedEvent into progress
 * text until the synchronization queue is empty. At that point it hides the indicator and calls
 * the OnAllDataSynchronized hook that subclasses override. The event handler is registered from
 * construction until Dispose. A settings-load failure and a sync failure both offer Logout or
 * Retry, where Retry repeats the same work.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Security;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public abstract class ImportViewModelBase : ViewModelBase
    {
        /// <summary>
        /// Resolved from the container on every access instead of being stored in a field, so it
        /// returns whatever instance the container holds at that moment.
        /// </summary>
        protected CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }
        
        /// <summary>
        /// Each subclass supplies the settings loader that LoadSettings delegates to.
        /// </summary>
        public abstract LoadSettingViewModelBase LoadSettingsViewModel { get; }
        protected bool DontHandleOnDataSynced { get; set; }

        public bool IsNavigatedToDrawer { get; set; }
        /// <summary>
        /// Reset to false each time a sync is started, either from Navigated or from the retry
        /// dialog.
        /// </summary>
        public bool OnAllDataSyncedProcessed { get; set; }

        public ImportViewModelBase()
        {
            // The handler is registered on the shared default aggregator and stays registered
            // until Dispose removes it.
            EventAggregator.Default.Subscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
        }

        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);
            EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
        }

        protected async Task<bool> LoadSettings()
        {
            LoadSettingViewModelBase loadSettingViewModel = LoadSettingsViewModel;
            try
            {
                // Passes true to the subclass's loader and returns its result directly when no
                // exception occurs.
                return await loadSettingViewModel.LoadSettings(true);
            }
            catch (Exception ex)
            {
                Logger.Error("LoadSettings", ex);
                // Completed only from the dialog callback, so the caller's await waits until the
                // user picks an action.
                TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();
                string message = Resources.GetString("UnableToConnectInternet");
                message += "\n" + ex.Message + "\n" + ex.StackTrace;
                string logout = "Logout";
                string retry = "Retry";
                string[] actions = new string[] { logout, retry };
                MessagePresenter.Show(message, Resources.GetString("Confirmation"), actions,
                    async (resultIndex) =>
                    {
                        if (actions[resultIndex] == logout)
                        {
                            taskSource.TrySetResult(false);
                        }
                        else
                        {
                            // Retry calls LoadSettings again recursively, and a further failure
                            // shows a new dialog. This outer task finishes only when that inner
                            // chain resolves, while Logout resolves it to false.
                            bool result = await LoadSettings();
                            taskSource.TrySetResult(result);
                        }
                    });
                return await taskSource.Task;
            }
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Cleared before the new sync starts, and completion is handled later in
            // OnDataSynchronized as events arrive.
            OnAllDataSyncedProcessed = false;
            ActivityPresenter.Show(Resources.GetString("ImportStore"), ActivityStyle.SmallIndicatorWithText);
            await AppViewModel.SyncAll(true);
        }

        public void ShowRetrySyncDialog()
        {
            TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();
            string message = "Failed to import store data";
            string logout = "Logout";
            string retry = "Retry";
            string[] actions = new string[] { logout, retry };
            MessagePresenter.Show(message, Resources.GetString("Confirmation"), actions,
                async (resultIndex) =>
                {
                    // Logout saves the login info first and then navigates to HomeViewModel.
                    if (actions[resultIndex] == logout)
                    {
                        await AppViewModel.SaveLoginInfo();
                        NavigationService.Navigate<HomeViewModel>();
                    }
                    else
                    {
                        // Retry repeats the same steps as Navigated: it resets the flag, shows the
                        // indicator and syncs everything again.
                        OnAllDataSyncedProcessed = false;
                        ActivityPresenter.Show(Resources.GetString("ImportStore"), ActivityStyle.SmallIndicatorWithText);
                        await AppViewModel.SyncAll(true);
                    }
                });
        }

        protected virtual void OnAllDataSynchronized()
        {
        }

        protected virtual void OnDataSynchronized(ISynchronizationResult context)
        {
            // While IsNavigatedToDrawer is set, every event is ignored, including the queue
            // completion check below.
            if (IsNavigatedToDrawer)
            {
                return;
            }
            if (context.PagedFetchesEntitiesCount > 0)
            {
                string type = context.PagedType;
                string totalCount = "";
                // Counts appear only while fewer items have been fetched than exist. For example,
                // PagedType Product with 50 of 200 fetched at 25 gives "Synchronizing Product
                // 50/200" then "25 %" on the next line, while 200 of 200 omits the counts.
                if (context.PagedFetchesEntitiesCount < context.TotalItemCount)
                {
                    totalCount =" " +  context.PagedFetchesEntitiesCount.ToString() + "/" + context.TotalItemCount.ToString();
                }
                ActivityPresenter.Show("Synchronizing " + type + totalCount + "\n" + context.PagedPercentage.ToString() + " %");
                // At 100 percent the paged text is replaced by the generic import message, which
                // stays until the next event or until the queue check below hides it.
                if (context.PagedPercentage >= 100d)
                {
                    ActivityPresenter.Show(Resources.GetString("ImportStore"), ActivityStyle.SmallIndicatorWithText);
                }
            }
            // Only the concrete SynchronizationService exposes the queue, so any other
            // implementation skips the completion check and never triggers OnAllDataSynchronized.
            SynchronizationService synchronizationService = ServiceProvider.GetService<ISynchronizationService>() as SynchronizationService;
            if (synchronizationService != null)
            {
                // A null or empty queue counts as finished. Because this check runs on every
                // event, the hook fires again for each later event that also finds the queue
                // empty.
                if (synchronizationService.SynchronizationQueue == null || synchronizationService.SynchronizationQueue.Count == 0)
                {
                    ActivityPresenter.Hide();
                    OnAllDataSynchronized();
                }
            }
        }
    }
}
