/*
 * Records one card payment: the gateway, amount, card and terminal identifiers, times, signature
 * and the raw result objects. GetPaymentSubChannel derives the sub-channel from
 * JalraniaTransactionResult first. If that gives nothing, it uses PaymentInfo.Channel, and
 * otherwise falls back to "CREDIT". The method reads only those two objects and changes no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;
using Intersoft.SecurePayment;
using cyleTec.EasyPymtzApi;

namespace cyleTec.DomainModels.Commerce
{
    public class CyleTecPayInfo : ModelBase
    {
        public PaymentGatewayServiceInfo PaymentGatewayService { get; set; }
        public decimal Amount { get; set; }
        public string ApplicationLabel { get; set; }
        public string CreditCardName { get; set; }
        public string CreditCardNumber { get; set; }
        public string CurrencyCode { get; set; }
        public string OrderInfo { get; set; }
        public string Pii { get; set; }
        public string QueryTransactionRef { get; set; }
        public string Tc { get; set; }
        public string Tid { get; set; }
        public string TransactionNum { get; set; }
        public string TransactionRef { get; set; }
        public string Tsi { get; set; }
        public string Ref1 { get; set; }
        public string Ref2 { get; set; }
        public string Ref3 { get; set; }
        public string Ref4 { get; set; }
        public string AuthCode { get; set; }
        public string AID { get; set; }
        public string CardType { get; set; }
        public string PgMid { get; set; }
        public string Mode { get; set; }
        public string IAD { get; set; }
        public string ARC { get; set; }
        /// <summary>
        /// Verify transaction using PIN
        /// </summary>
        public bool UsePin { get; set; }
        public string TransactionType { get; set; }
        public string Mid { get; set; }
        public string MerchantName { get; set; }
        public DateTime DeviceTime { get; set; }
        public DateTime TransactionTime { get; set; }
        public Byte[] Signature { get; set; }
        public EasyPymtzPaymentResponse EasyPaymentResponse { get; set; }
        public IDictionary<String, String> Data { get; set; }
        public PaymentInfo PaymentInfo { get; set; }

        public int Copy { get; set; }


        /// <summary>
        /// Add to fix old PaymentChannel value.
        /// </summary>
        /// <returns></returns>
        public string GetPaymentSubChannel()
        {
            // Starts as null, so an absent or empty TransactionType leaves it empty and falls
            // through to the PaymentInfo fallback below.
            string pmtSubChannel= null;
            // Strips the wrapper text, e.g. "TransactionType{value='DEBIT'}" becomes "DEBIT"; a
            // plain "DEBIT" passes through unchanged.
            if (!string.IsNullOrEmpty(this.JalraniaTransactionResult?.TransactionType))
                pmtSubChannel= this.JalraniaTransactionResult.TransactionType.Replace("TransactionType{value='","").Replace("'}","");

            // The comparison is case-sensitive, so only an exact "DEBIT" is checked. Such a result
            // whose CardType contains "credit" in any case, such as "Visa Credit", is reported as
            // CREDIT.
            if (pmtSubChannel=="DEBIT")
            {
                if (!string.IsNullOrEmpty(JalraniaTransactionResult?.CardType) && JalraniaTransactionResult.CardType.ToLowerInvariant().Contains("credit"))
                    pmtSubChannel="CREDIT";
            }

            // Also reached when stripping leaves an empty string; then PaymentInfo.Channel is used
            // if it is set, else "CREDIT".
            if (string.IsNullOrEmpty(pmtSubChannel))
                pmtSubChannel = !string.IsNullOrEmpty(this.PaymentInfo?.Channel) ? this.PaymentInfo?.Channel : "CREDIT";

            // The result is never null or empty, since each path ends in a non-empty value.
            return pmtSubChannel;
        }

        /// <summary>
        /// For backward compatibility, CyleTecPay version prior then 1.7.0 will be mapped in this property.
        /// </summary>
        public JalraniaTransactionResultInfo JalraniaTransactionResult { get; set; }
    }
}
