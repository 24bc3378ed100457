using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix.ViewModels;
using System;

namespace cyleTec.Core
{
    /// <summary>
    /// A single payment: the chosen payment type and amount plus whatever gateway-specific results
    /// were attached to it.
    /// </summary>
    public class PaymentMethod:ModelBase
    {
        public PaymentMethod()
        {
            TransactionId = Guid.Empty;
        }
        /// <summary>
        /// The viewModel argument is not stored. TransactionId always starts as Guid.Empty in both
        /// constructors.
        /// </summary>
        public PaymentMethod(ViewModelBase viewModel, PaymentType paymentType, decimal paymentAmount, string image = null, 
            string ccNumber = null, string authorizationCode = null)
        {
            PaymentType = paymentType;
            PaymentAmount = paymentAmount;
            CCNumber = ccNumber;
            Image = image;
            AuthorizationCode = authorizationCode;
            TransactionId = Guid.Empty;
        }

        public bool IsPending { get; set; }

        public Guid GiftCardId { get; set; }
        public Guid GiftCardTransactionId { get; set; }

        /// <summary>
        /// True only when there is a payment type and it has non-empty AdditionalInfo.
        /// </summary>
        public bool AdditionalInfoVisible
        {
            get
            {
                if (PaymentType != null && !string.IsNullOrEmpty(PaymentType.AdditionalInfo))
                    return true;
                return false;
            }
        }

        public Guid TransactionId
        {
            get;set;
        }
        public bool FromMakePayment { get; set; }
        public BillAcceptorPaymentInfo BillAcceptorPaymentInfo { get; set; }

        public string AuthorizationCode { get; set; }
        public string CCNumber { get; set; }
        public string Image { get; set; }

        public decimal PaymentAmount { get; set; }

        public PaymentType PaymentType { get; set; }

        public CyleTecPayInfo CyleTecPayInfo { get; set; }
        public PaymentDataModel PaymentDataModel { get; set; }
        public UltraVoucherChargeResult UVDataModel { get; set; }
        public TadaChargeResult TadaDataModel { get; set; }
        public string CustomPaymentInput { get; set; }
        public AppViewModel AppViewModel
        {
            get
            {
                // Resolved from the container on every read; nothing is cached here.
                return Container.Current.Resolve<AppViewModel>();
            }
        }
        /// <summary>
        /// Display name. For the external_credit, external_debit and cyletec_pay gateways it is a
        /// localized gateway label plus the type name, e.g. "&lt;label for
        /// PaymentType_external_credit&gt; - Visa". A cyletec_pay payment on a maestro card instead
        /// reads "Debit Card - &lt;type name&gt;". Without a payment type it is an empty string.
        /// </summary>
        public string Text 
        {
            get
            {
                if (PaymentType != null)
                {

                    if (PaymentType.Gateway == "external_credit" || PaymentType.Gateway == "external_debit" || PaymentType.Gateway == "cyletec_pay")
                    {
                        if(PaymentType.Gateway == "cyletec_pay" && IsDebit())
                        {
                            return "Debit Card - " + PaymentType.Name;
                        }
                        return AppViewModel.Resources.GetString("PaymentType_" + PaymentType.Gateway) + " - " + PaymentType.Name;
                    }
                }
                if (PaymentType != null)
                    return PaymentType.Name;
                else
                    return "";
            }
        }

        /// <summary>
        /// Only cyletec_pay info is checked. The comparison ignores case, so "Maestro" and
        /// "MAESTRO" both count as debit. A missing card type means not debit.
        /// </summary>
        public bool IsDebit()
        {
            if(CyleTecPayInfo != null && !string.IsNullOrEmpty(CyleTecPayInfo.CardType) && CyleTecPayInfo.CardType.ToLowerInvariant() == "maestro")
            {
                return true;
            }
            return false;
        }
    }
}
