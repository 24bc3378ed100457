/*
 * Declares two plain data holders for reporting: a chart description carrying only a series type
 * string, and a set of report settings covering metrics, dimensions, report type, date filter,
 * start and end time, and channel. Neither type has behaviour of its own.
 */
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix;
using System;
using System.Collections.Generic;
namespace cyleTec.ViewModels
{
    public class ChartDefinition
    {
        public string SeriesType { get; set; }
        public ChartDefinition()
        {
        }
    }

    public class ReportViewModelBaseModel
    {
        public List<MetricItem> Metrics { get; set; }
        public List<MetricItem> Dimensions { get; set; }    
        public ReportTypeDisplay ReportType { get; set; }
        public ReportDateFilterDisplay DateFilter { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public ReportChannelFilterDisplay Channel { get; set; }
    }
}
