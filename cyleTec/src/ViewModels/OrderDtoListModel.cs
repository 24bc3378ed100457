/*
 * Plain data row for an order: its reference, creation time, a reason and a preformatted amount
 * string.
 */
using System;

namespace cyleTec.ViewModels
{
    public class OrderDtoListModel
    {
        public string OrderReference { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Reason { get; set; }
        public string AmountFormatted { get; set; }
    }
}
