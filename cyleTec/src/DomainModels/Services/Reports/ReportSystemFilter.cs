/*
 * Report filter that picks a channel and an outlet by string, a predefined date range name or
 * custom start and end dates, and whether to use the sales cutoff date.
 */
using System;

namespace cyleTec.DomainModels.Services.Reports
{
    public class ReportSystemFilter
    {
        public bool UseSalesCutoffDate { get; set; }
        public string Channel { get; set; }
        public string Outlet { get; set; }
        public string ChannelId { get; set; }
        public string PredefinedDateRange { get; set; }
        public DateTime CustomStartDate { get; set; }
        public DateTime CustomEndDate { get; set; }
    }
}
