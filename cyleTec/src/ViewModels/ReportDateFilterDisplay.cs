/*
 * Pairs a display label with a FilterDateRange value and exposes the common choices as shared
 * static instances for report date filters. Change notifications are raised only when Name or
 * Value actually changes. Since code such as DateFilterListViewModel matches filters by Value,
 * entries that share a Value cannot be told apart that way.
 */
using System.Runtime.CompilerServices;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Models;

namespace cyleTec.ViewModels
{
	public class ReportDateFilterDisplay : ModelBase
    {
        string _name;
        FilterDateRange _value;

        public static ReportDateFilterDisplay Last7Days = new ReportDateFilterDisplay("Last 7 Days", FilterDateRange.Last7Days);
        /// <summary>
        /// Last14Days, Last21Days and Last28Days all carry FilterDateRange.Custom, the same value
        /// as Custom. Their Value alone therefore does not say how many days they cover; only Name
        /// differs.
        /// </summary>
        public static ReportDateFilterDisplay Last14Days = new ReportDateFilterDisplay("Last 14 Days", FilterDateRange.Custom);
        public static ReportDateFilterDisplay Last21Days = new ReportDateFilterDisplay("Last 21 Days", FilterDateRange.Custom);
        public static ReportDateFilterDisplay Last28Days = new ReportDateFilterDisplay("Last 28 Days", FilterDateRange.Custom);
        public static ReportDateFilterDisplay Last30Days = new ReportDateFilterDisplay("Last 30 Days", FilterDateRange.Last30Days);
        public static ReportDateFilterDisplay Last90Days = new ReportDateFilterDisplay("Last 90 Days", FilterDateRange.Last90Days);
        public static ReportDateFilterDisplay LastMonth = new ReportDateFilterDisplay("Last Month", FilterDateRange.LastMonth);
        public static ReportDateFilterDisplay ThisMonth = new ReportDateFilterDisplay("This Month", FilterDateRange.ThisMonth);
        public static ReportDateFilterDisplay ThisWeek = new ReportDateFilterDisplay("This Week", FilterDateRange.ThisWeek);
        public static ReportDateFilterDisplay ThisYear = new ReportDateFilterDisplay("This Year", FilterDateRange.ThisYear);
        public static ReportDateFilterDisplay Today = new ReportDateFilterDisplay("Today", FilterDateRange.Today);
		public static ReportDateFilterDisplay Yesterday = new ReportDateFilterDisplay("Yesterday", FilterDateRange.Yesterday);
		public static ReportDateFilterDisplay Custom = new ReportDateFilterDisplay("Custom", FilterDateRange.Custom);

        public ReportDateFilterDisplay()
        {
        }

        /// <summary>
        /// Values are assigned through the setters, so a non-null name raises "Name" during
        /// construction. "Value" is raised only if the range differs from the field's default.
        /// </summary>
        public ReportDateFilterDisplay(string name, FilterDateRange value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        public FilterDateRange Value
        {
            get
            {
                return _value;
            }
            set
            {
                // The range is compared with !=, so assigning the same range again raises no
                // "Value" notification.
                if (_value != value)
                {
                    _value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
    }
}
