/*
 * Adds installment terms to a payment gateway service: a month count, a bank code, and a flag for
 * treating the charge as a regular one.
 */
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;
using CoreSystem = cyleTec.DomainModels.CommerceSystem;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class InstallmentPaymentGatewayServiceModel : PaymentGatewayServicePropertyModel
    {
        public int MonthDuration { get; set; }
        public string BankCode { get; set; }
        public bool TreatAsRegularCharge { get; set; }
    }
}
