/*
 * Builds one tab per usable table layout from CommerceAppSettings and keeps tab titles in step
 * with layout renames that arrive through data synchronization. The synchronization subscription
 * is made in the constructor and removed in Dispose, which also disposes the check-in timer that
 * Navigated starts when ShowCheckInDuration is on. Each timer callback asks OrderViewModel to
 * raise "CheckInTimer" so displayed durations refresh.
 */
using cyleTec.DomainModels.Commerce;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class TableLayoutTabViewModel : Intersoft.Fensalix.ViewModels.MultiPageViewModelBase
    {
        #region Variables

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
            }
        }

        public Timer Timer { get; set; }
        #endregion

        public TableLayoutTabViewModel()
        {
            // Paired with the Unsubscribe of the same handler in Dispose.
            Intersoft.Fensalix.EventAggregator.Default.Subscribe<Intersoft.AppFramework.Models.SynchronizedEvent, Intersoft.AppFramework.Models.ISynchronizationResult>(OnDataSynchronized);
            LoadData();
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // A timer is started only when check-in durations are shown; its callback is
            // UpdateCheckInTimer, with 60000 passed as the last argument.
            if (CommerceAppSettings.GeneralSettings.ShowCheckInDuration)
            {
                //Setup the timer here
                Timer = new Timer(new TimerCallback(UpdateCheckInTimer), 0, 0, 60000);
            }
        }

        public void UpdateCheckInTimer(object parameter)
        {
            OrderViewModel.NotifyPropertyChanged("CheckInTimer");
        }

        protected override void Dispose(bool isDisposing)
        {
            if (Timer != null)
            {
                Timer.Dispose();
            }
            Intersoft.Fensalix.EventAggregator.Default.Unsubscribe<Intersoft.AppFramework.Models.SynchronizedEvent, Intersoft.AppFramework.Models.ISynchronizationResult>(OnDataSynchronized);
            base.Dispose(isDisposing);
        }

        public void LoadData()
        {
            // When TableLayouts is null, Items is left unchanged.
            if (CommerceAppSettings.TableLayouts != null)
            {
                List<Intersoft.Fensalix.NavigationItem> navigationItems = new List<Intersoft.Fensalix.NavigationItem>();
                // Skips deleted layouts and those with no tables; each remaining layout becomes a
                // tab that opens TableLayoutViewModel with the layout as its navigation parameter.
                List<TableLayout> tableLayouts = CommerceAppSettings.TableLayouts.Where(o => !o.IsDeleted && o.Tables != null && o.Tables.Count > 0).ToList();
                foreach (TableLayout tableLayout in tableLayouts)
                {
                    navigationItems.Add(new Intersoft.Fensalix.NavigationItem(tableLayout.Name, new Intersoft.Fensalix.NavigationTarget(typeof(TableLayoutViewModel), new Intersoft.Fensalix.NavigationParameter(tableLayout))));
                }

                Items = navigationItems.ToArray();
            }
        }

        /// <summary>
        /// Handles at most one TableLayout per sync: the outer break stops after the first layout
        /// entity, and the inner break stops after the first tab retitled. For example, a fetched
        /// layout named "Patio" whose id matches a tab titled "Main" retitles that tab and raises
        /// "UpdateTab"; a matching tab that already has the same name changes nothing.
        /// </summary>
        public void OnDataSynchronized(Intersoft.AppFramework.Models.ISynchronizationResult context)
        {
            bool isChanged = false;
            foreach (var item in context.FetchedEntities)
            {
                if (item is TableLayout)
                {
                    TableLayout tableLayout = item as TableLayout;
                    // Iterates a list built from Items; titles are changed on the existing
                    // NavigationItem objects themselves.
                    var items = Items.ToList();
                    foreach (Intersoft.Fensalix.NavigationItem navigationItem in items)
                    {
                        TableLayout data = navigationItem.Target.Parameter.Data as TableLayout;
                        if (data != null && data.TableLayoutId == tableLayout.TableLayoutId && navigationItem.Title != tableLayout.Name)
                        {
                            navigationItem.Title = tableLayout.Name;
                            isChanged = true;
                            break;
                        }
                    }
                    break;
                }
            }
            // "UpdateTab" is raised only when a title actually changed.
            if (isChanged)
            {
                OnPropertyChanged("UpdateTab");
            }
        }
    }
}
