/*
 * Date range choices for filters; the members take implicit values 0 to 10 in declared order, so
 * reordering them changes their numbers.
 */
namespace cyleTec.DomainModels.Models
{
    public enum FilterDateRange
    {
        Today,
        Yesterday,
        ThisWeek,
        ThisMonth,
        ThisYear,
        Last7Days,
        Last30Days,
        Last90Days,
        LastMonth,
        SelectedDate,
        Custom
    }
}
