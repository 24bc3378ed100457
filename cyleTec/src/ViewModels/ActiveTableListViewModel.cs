/*
 * Lists the currently active tables so the user can choose tables to merge, and keeps the
 * MergeInfo prompt in step with the selection. The tables are not loaded automatically: Navigated
 * fetches them from OrderViewModel and assigns them as SourceItems. Each change to SelectedItems
 * rebuilds MergeInfo. With no selection it asks for a source table, with one it asks for a target,
 * and with two or more it lists the sources followed by the last selected table as the merge
 * target. IsFreeTableSourceVisibility mirrors a general setting, and FreeTableSourceInfoValue
 * holds the user's choice for it.
 */
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using System;
using System.Collections.Generic;
using System.Text;


namespace cyleTec.ViewModels
{
    public class ActiveTableListViewModel : DataListViewModelBase<Table, ITableRepository>
    {
        private string _mergeInfo;

        private string _freeTableSourceInfo;

        private bool _freeTableSourceInfoValue;


        public string MergeInfo
        {
            get
            {
                return _mergeInfo;
            }

            set
            {
                if (_mergeInfo != value)
                {
                    _mergeInfo = value;
                    OnPropertyChanged("MergeInfo");
                }
            }
        }

        public string FreeTableSourceInfo
        {
            get
            {
                return _freeTableSourceInfo;
            }

            set
            {
                if (_freeTableSourceInfo != value)
                {
                    _freeTableSourceInfo = value;
                    OnPropertyChanged("FreeTableSourceInfo");
                }
            }
        }

        /// <summary>
        /// Read from the settings on every get, so this class raises no change notification for it.
        /// </summary>
        public bool IsFreeTableSourceVisibility
        {
            get
            {
                return OrderViewModel.CommerceAppSettings.GeneralSettings.FreeSourceTableAfterMerge;
            }
        }

        public bool FreeTableSourceInfoValue
        {
            get
            {
                return _freeTableSourceInfoValue;
            }

            set
            {
                if (_freeTableSourceInfoValue != value)
                {
                    _freeTableSourceInfoValue = value;
                }
                // Raises the notification even when the value did not change, unlike the other
                // setters in this class.
                OnPropertyChanged("FreeTableSourceInfoValue");
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Resolve<OrderViewModel>();
            }
        }

        private ISynchronizationService SynchronizationService
        {
            get
            {
                return GetService<ISynchronizationService>();
            }
        }

        public ActiveTableListViewModel()
        {
            Title = Resources.GetString("SelectTable");
            // Turns off the automatic repository load, so the list stays empty until Navigated
            // assigns the active tables.
            AutoLoadData = false;
            MergeInfo = Resources.GetString("SelectSourceTable");
            FreeTableSourceInfo = Resources.GetString("FreeSourceTableAfterMerge");
        }

        protected override void OnSelectedItemsCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnSelectedItemsCollectionChanged(e);

            string newInfo = "";

            if (SelectedItems.Count > 1)
            {
                // Builds the merge text with the last selected table as the target. For A, B, C:
                // index 0 adds "A, "; index 1 adds "B" with no comma, because 1 < 3 - 2 is false;
                // index 2 adds the WiilBeMergedTo text and then "C".
                int index = -1;
                foreach (var item in SelectedItems)
                {
                    index++;
                    if (index == SelectedItems.Count - 1)
                    {
                        newInfo += Resources.GetString("WiilBeMergedTo");
                    }
                    newInfo += item.Name;

                    if (index < SelectedItems.Count - 2)
                    {
                        newInfo += ", ";
                    }

                }
            }
            else if (SelectedItems.Count == 1)
            {
                newInfo = Resources.GetString("SelectTargetTable");
            }
            else
            {
                newInfo = Resources.GetString("SelectSourceTable");
            }

            // Assigned once after the text is complete, so at most one notification is raised per
            // selection change.
            MergeInfo = newInfo;
            
        }


        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The method is async void, so the caller cannot await it, and SourceItems is replaced
            // only after GetActiveTables completes.
            List<Table> table = await OrderViewModel.GetActiveTables();

            SourceItems = table;
        
        }
        
    }
}
