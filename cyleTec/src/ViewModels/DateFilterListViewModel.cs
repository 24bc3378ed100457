/*
 * Offers a fixed list of report date ranges, marks the range passed in on navigation as selected,
 * and raises a "Close" property change after the user picks one. Navigated expects parameter.Data
 * to be a ReportDateFilterDisplay or null.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class DateFilterListViewModel : ListViewModelBase<ReportDateFilterDisplay>
    {
        public DateFilterListViewModel()
        {
            // Nine of the shared static instances are listed; Last14Days, Last21Days, Last28Days
            // and Custom are not offered here.
            this.SourceItems = new List<ReportDateFilterDisplay>()
            {
                ReportDateFilterDisplay.Last7Days,
                ReportDateFilterDisplay.Last30Days,
                ReportDateFilterDisplay.Last90Days,
                ReportDateFilterDisplay.LastMonth,
                ReportDateFilterDisplay.ThisMonth,
                ReportDateFilterDisplay.ThisWeek,
                ReportDateFilterDisplay.ThisYear,
                ReportDateFilterDisplay.Today,
                ReportDateFilterDisplay.Yesterday
            };
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // This is a direct cast, so Data of any other type throws InvalidCastException. A null
            // passes through and is skipped below.
            var dateFilter = (ReportDateFilterDisplay)parameter.Data;

            if (dateFilter != null)
            {
                foreach (var item in this.SourceItems)
                {
                    // Items are matched by Value rather than by reference, so a different instance
                    // carrying the same range still selects the listed item.
                    if (item.Value.Equals(dateFilter.Value))
                        this.SelectedItem = item;
                }
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            SelectedItem = parameter as ReportDateFilterDisplay;
            // SelectedItem is set before "Close" is raised, so a handler of that notification sees
            // the chosen item.
            OnPropertyChanged("Close");
        }
    }
}
