/*
 * Lets the user pick dashboard date-range modes from a fixed list of eight labels. Navigated
 * pre-selects any labels found in an incoming List<string>. Ok accepts only exactly four
 * selections, then sets IsOk and dismisses the dialog; Cancel dismisses it and leaves IsOk false.
 */
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class DashboardFilterViewModel : EditableListViewModelBase<string>
    {
        public DelegateCommand ClearCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }
        public DelegateCommand OkCommand { get; set; }

        public DashboardFilterViewModel()
        {
            // Incoming selections are matched against these labels by exact, case-sensitive string
            // comparison.
            var _sourceItem = new List<string>() { "Today", "Yesterday", "This Week", "This Month", "Last Seven Days", "Last Thirty Days", "Last Month", "Last Three Month" };
            SourceItems = _sourceItem;

            ClearCommand = new DelegateCommand(ExecuteClear);
            CancelCommand = new DelegateCommand(ExecuteCancel);
            OkCommand = new DelegateCommand(ExecuteOk);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The loop runs over SourceItems, so unknown strings are dropped, duplicates in the
            // input add nothing, and the order follows the source list. For example, ["This Week",
            // "Today", "Foo"] selects Today, then This Week.
            if (parameter.Data != null && parameter.Data is List<string>)
            {
                var selected = parameter.Data as List<string>;
                foreach (var item in SourceItems)
                {
                    if (selected.Contains(item))
                    {
                        SelectedItems.Add(item);
                    }
                }
            }
        }

        public void ExecuteClear(object parameter)
        {
            // Clearing leaves IsOk untouched and keeps the dialog open.
            SelectedItems.Clear();
        }

        public void ExecuteCancel(object parameter)
        {
            DialogPresenter.Dismiss();
        }

        public bool IsOk { get; set; }

        public void ExecuteOk(object parameter)
        {
            // Exactly four selections are required: three or five shows the message and keeps the
            // dialog open with IsOk unchanged.
            if (SelectedItems.Count != 4)
            {
                MessagePresenter.Show("Please select 4 mode");
                return;
            }

            IsOk = true;
            DialogPresenter.Dismiss();
        }

        /// <summary>
        /// These three overrides only forward to the base class.
        /// </summary>
        protected override void OnSelectedItemChanging(string oldItem, string newItem)
        {
            base.OnSelectedItemChanging(oldItem, newItem);
        }

        protected override void OnSelectedItemsCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnSelectedItemsCollectionChanged(e);
        }

        protected override void OnSelectedItemChanged(string newItem)
        {
            base.OnSelectedItemChanged(newItem);
        }
    }
}
