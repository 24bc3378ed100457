/*
 * Plain data shapes for OVO QRIS payments: charging a QR, polling its status, generating QR codes,
 * and refunding. IsSuccess is the only member with logic. In the dialog view model, a charge
 * result's RefNo, TraceNo, TransactionDate, Tid, Mid, Send and Received are copied into the next
 * inquiry request. An inquiry result's IsSuccess, IsInquirySuccess, Error and PaymentDataModel
 * decide whether polling continues.
 */
using cyleTec.DomainModels.Models;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Outcome of a QR charge call. A non-empty QrString lets the dialog show the code. Otherwise
    /// Error carries the gateway message, or the exception message set by the caller.
    /// </summary>
    public class OvoQrisChargeResult
    {
        public string ResponseCode { get; set; }
        public string Message { get; set; }
        public string Message2 { get; set; }
        public string QrString { get; set; }
        public string Tid { get; set; }
        public string Mid { get; set; }
        public string Amount { get; set; }
        public string TraceNo { get; set; }
        public string TransactionDate { get; set; }
        public string CreatedAt { get; set; }
        public string RefNo { get; set; }
        public int Expiry { get; set; }
        public string Status { get; set; }
        public string StatusMessage { get; set; }
        public string Error { get; set; }


        /// <summary>
        /// Send and Received are passed unchanged into each later inquiry request for the same QR.
        /// </summary>
        public PaymentDataModel PaymentDataModel { get; set; }
        public Dictionary<string, object> Send { get; set; }
        public Dictionary<string, object> Received { get; set; }


    }
    /// <summary>
    /// Outcome of one payment-status poll. The dialog checks IsSuccess first, then
    /// IsInquirySuccess, then Error.
    /// </summary>
    public class OvoQrisInquryResult
    {
        public string ResponseCode { get; set; }
        public string Message { get; set; }

        public string ExpiresAt { get; set; }

        public PaymentInquiryResponse ResponseData { get; set; }


        public string Status { get; set; }
        public string StatusMessage { get; set; }

        /// <summary>
        /// True only when Status is exactly "success"; the comparison is case-sensitive, so
        /// "Success" yields false.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                if(Status=="success")
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Set by whoever builds the result. In the polling loop, true without IsSuccess means "not
        /// paid yet", and the inquiry counter is incremented.
        /// </summary>
        public bool IsInquirySuccess { get; set; }
        public PaymentDataModel PaymentDataModel { get; set; }

        /// <summary>
        /// A non-empty Error without success stops the polling loop and is shown to the user.
        /// </summary>
        public string Error { get; set; }

    }
    /// <summary>
    /// Fields for requesting a new QR. Amount is a whole number here, unlike the string Amount on
    /// the charge result.
    /// </summary>
    public class GenerateQrRequest
    {
        public string Tid { get; set; }

        public string Mid { get; set; }
        public int Amount { get; set; }
        public string TraceNo { get; set; }
        public string TransactionDate { get; set; }
        public string AllowedSources { get; set; }
    }

    public class GenerateQrResponse
    {
        public string QrString { get; set; }
        public string Tid { get; set; }
        public string Mid { get; set; }
        public int Amount { get; set; }
        public string TraceNo { get; set; }
        public string TransactionDate { get; set; }
        public string CreatedAt { get; set; }
        public string RefNo { get; set; }
        public int Expiry { get; set; }
    }
    /// <summary>
    /// Identifies an earlier QR by RefNo and TraceNo. InquiryCount carries the number of the poll.
    /// </summary>
    public class PaymentInquiryRequest
    {
        public string RefNo { get; set; }
        public string Tid { get; set; }
        public string Mid { get; set; }
        public string TraceNo { get; set; }
        public int InquiryCount { get; set; }
        public string TransactionDate { get; set; }

    }
    /// <summary>
    /// Amounts split by funding source, held as strings.
    /// </summary>
    public class TransactionSummary
    {
        public string Points { get; set; }
        public string Cash { get; set; }
        public string Paylater { get; set; }
    }
    /// <summary>
    /// Payment details returned by a status inquiry, including payer, issuer and reference numbers.
    /// </summary>
    public class PaymentInquiryResponse
    {
        public int Amount { get; set; }
        public string RefNo { get; set; }
        public string GracePeriod { get; set; }
        public string TraceNo { get; set; }
        public string Tid { get; set; }
        public string Mid { get; set; }
        public string MerchantName { get; set; }
        public string UserName { get; set; }
        public string PhoneNumber { get; set; }
        public string Mpan { get; set; }
        public string Cpan { get; set; }
        public string Address { get; set; }
        public string RetrievalReferenceNumber { get; set; }
        public int InquiryCount { get; set; }
        public TransactionSummary TransactionSummary { get; set; }
        public string IssuerName { get; set; }
        public string TransactionId { get; set; }
    }

    /// <summary>
    /// One transaction to refund, carried inside the Transaction list of a refund request.
    /// </summary>
    public class TransactionRefundRequest
    {
        public string TransactionId { get; set; }
        public int RefundAmount { get; set; }
        public string TransactionDate { get; set; }

        public string TraceNo { get; set; }
    }
    /// <summary>
    /// A single refund call with its own RefundTraceNo, covering one or more transactions. StoreId
    /// selects the store.
    /// </summary>
    public class RefundOvoRequest
    {
        public string Tid { get; set; }
        public string Mid { get; set; }
        public string RefundTraceNo { get; set; }
        public string TransactionDate { get; set; }

        public List<TransactionRefundRequest> Transaction { get; set; }

        public Guid StoreId { get; set; }
    }

    /// <summary>
    /// Per-transaction refund outcome, showing the refunded amount next to the original transaction
    /// amount.
    /// </summary>
    public class TransactionRefundOvoRespose
    {
        public string TransactionId { get; set; }
        public int RefundAmount { get; set; }
       
        public int TransactionAmount { get; set; }

        public string TraceNo { get; set; }
        public string RetrievalReferenceNumber { get; set; }
    }
}
