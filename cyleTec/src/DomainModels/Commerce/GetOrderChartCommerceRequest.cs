/*
 * Asks for order chart figures over a FilterDateRange period and a channel, with a custom start
 * date; the reply gives the order count, gross sales and net sales.
 */
using System;
using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class GetOrderChartCommerceRequest
    {
        public FilterDateRange Period { get; set; }
        public string Channel { get; set; }
        /// <summary>
        /// Not nullable, so when no value is set it holds default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CustomStartDate { get; set; }
    }

    public class GetOrderChartCommerceResponse
    {
        public int OrderCount { get; set; }
        public decimal GrossSales { get; set; }
        public decimal NetSales { get; set; }
    }
}
