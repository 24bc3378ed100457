/*
 * Carries the order, store, amount, channel, currency and phone number that a payment dialog reads
 * when it starts a charge.
 */
using System;

namespace cyleTec.ViewModels
{
    public class PaymentData
    {
        public Guid OrderId { get; set; }
        public Guid StoreId { get; set; }
        public decimal Amount { get; set; }
        public string Channel { get; set; }
        public string Currency { get; set; }
        public int Id { get; set; }
        public string Data { get; set; }
        public string PhoneNumber { get; set; }
    }
}
