/*
 * Packs a report query: user-entered search text and filters, plus system-chosen dimensions,
 * metrics and a system filter. Each constructor fills only some properties; the rest stay null.
 */
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Services.Reports;

namespace cyleTec.DomainModels.Commerce
{
    public class FilterModel : ModelBase
    {
        public FilterModel() { }

        /// <summary>
        /// Because of params, callers may list filters one by one; with none given, Filters becomes
        /// an empty array rather than null.
        /// </summary>
        public FilterModel(string search, params UserReportFilter[] filters)
        {
            SearchText = search;
            Filters = filters;
        }

        /// <summary>
        /// Leaves SearchText null; only Filters is set.
        /// </summary>
        public FilterModel(params UserReportFilter[] filters)
        {
            Filters = filters;
        }

        /// <summary>
        /// Sets everything except SearchText; the filters array is taken as passed, so it may be
        /// null.
        /// </summary>
        public FilterModel(UserReportFilter[] filters, string[] dimensions, string[] metrics, ReportSystemFilter systemFilter)
        {
            Filters = filters;
            Dimensions = dimensions;
            Metrics = metrics;
            SystemFilter = systemFilter;
        }

        #region User's input as Entry or filter in report screen
        public string SearchText { get; set; }

        public UserReportFilter[] Filters { get; set; }
        #endregion

        #region System Defined
        public string[] Dimensions { get; set; }

        public string[] Metrics { get; set; }

        public ReportSystemFilter SystemFilter { get; set; }
        #endregion
    }
}
