/*
 * Holds two view-mode choices, grid and chart, as a selectable list. Navigation can preset the
 * choice from an integer. After that, any user selection asks the view to close.
 */
using Intersoft.Fensalix.Input;
using cyleTec.Resources;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class ReportViewModeViewModel : Intersoft.Fensalix.ViewModels.ListViewModelBase<string>
    {
        public ReportViewModeViewModel()
        {
            SourceItems = new List<string>()
            {
                ViewResources.IdGrid, ViewResources.IdChart
            };
            SelectedCommand = new DelegateCommand(ExecuteSelect);
        }

        /// <summary>
        /// Set to true only after Navigated has preset the item, so a change made during that
        /// preset sees false and does not request "Close".
        /// </summary>
        private bool IsSelectedItemInitiated { get; set; }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null && parameter.Data is int)
            {
                // 0 selects the grid, and any other integer selects the chart; for example 1 or -5
                // both give the chart.
                if ((int)parameter.Data == 0)
                    SelectedItem = ViewResources.IdGrid;
                else
                    SelectedItem = ViewResources.IdChart;

                IsSelectedItemInitiated = true;
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            SelectedItem = parameter as string;
            // "Close" is raised here whatever the flag holds, so a selection closes the list even
            // if navigation never preset an item.
            OnPropertyChanged("Close");
        }

        protected override void OnSelectedItemChanged(string newItem)
        {
            base.OnSelectedItemChanged(newItem);

            if (IsSelectedItemInitiated)
                OnPropertyChanged("Close");
        }
    }
}
