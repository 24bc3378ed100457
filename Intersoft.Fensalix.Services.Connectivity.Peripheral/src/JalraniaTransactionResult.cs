using System;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Represents a fensalix jalrania transaction result
    /// </summary>
	public class JalraniaTransactionResult
	{
	    /// <summary>
	    /// Gets or sets the AID.
	    /// </summary>
	    /// <value>AID.</value>
		public virtual string Aid { get; set; }
	    /// <summary>
	    /// Gets or sets the AID ICC.
	    /// </summary>
	    /// <value>AID ICC.</value>
		public virtual string AIDICC { get; set; }
	    /// <summary>
	    /// Gets or sets the amount.
	    /// </summary>
	    /// <value>amount.</value>
		public virtual string Amount { get; set; }
	    /// <summary>
	    /// Gets or sets the Application Bank Code.
	    /// </summary>
	    /// <value>Application Bank Code.</value>
		public virtual string AppBankCode { get; set; }
	    /// <summary>
	    /// Gets or sets the Application Bank Name.
	    /// </summary>
	    /// <value>Application Bank Name.</value>
		public virtual string AppBankName { get; set; }
	    /// <summary>
	    /// Gets or sets the Application Bank Ref ID.
	    /// </summary>
	    /// <value>Application Bank Ref ID.</value>
		public virtual string AppBankRefId { get; set; }
	    /// <summary>
	    /// Gets or sets the Application Discount Amount.
	    /// </summary>
	    /// <value>Application Discount Amount.</value>
		public virtual string AppDiscountAmount { get; set; }
	    /// <summary>
	    /// Gets or sets the Application Cryptogram.
	    /// </summary>
	    /// <value>Application Cryptogram.</value>
		public virtual string ApplicationCryptogram { get; set; }
	    /// <summary>
	    /// Gets or sets the Application Label.
	    /// </summary>
	    /// <value>Application Label.</value>
		public virtual string ApplicationLabel { get; set; }
	    /// <summary>
	    /// Gets or sets the Application Loyalty Name.
	    /// </summary>
	    /// <value>Application Loyalty Name.</value>
		public virtual string AppLoyaltyName { get; set; }
	    /// <summary>
	    /// Gets or sets the Application Loyalty Type.
	    /// </summary>
	    /// <value>Application Loyalty Type.</value>
		public virtual string AppLoyaltyType { get; set; }
	    /// <summary>
	    /// Gets or sets the Approval Code.
	    /// </summary>
	    /// <value>Approval Code.</value>
		public virtual string ApprovalCode { get; set; }
	    /// <summary>
	    /// Gets or sets the Approved Currency Code.
	    /// </summary>
	    /// <value>Approved Currency Code.</value>
		public virtual string ApprovedCurrencyCode { get; set; }
	    /// <summary>
	    /// Gets or sets the Application Status.
	    /// </summary>
	    /// <value>Application Status.</value>
		public virtual string AppStatus { get; set; }
	    /// <summary>
	    /// Gets or sets the Bank Name.
	    /// </summary>
	    /// <value>Bank Name.</value>
		public virtual string BankName { get; set; }
	    /// <summary>
	    /// Gets or sets the batch number.
	    /// </summary>
	    /// <value>batch number.</value>
		public virtual string BatchNo { get; set; }
	    /// <summary>
	    /// Gets or sets the Card Holder Name.
	    /// </summary>
	    /// <value>Card Holder Name.</value>
		public virtual string CardHolderName { get; set; }
	    /// <summary>
	    /// Gets or sets the Card NO.
	    /// </summary>
	    /// <value>Card NO.</value>
		public virtual string CardNo { get; set; }
	    /// <summary>
	    /// Gets or sets the Card Type.
	    /// </summary>
	    /// <value>Card Type.</value>
		public virtual string CardType { get; set; }
	    /// <summary>
	    /// Gets or sets the Client Transaction Time zone.
	    /// </summary>
	    /// <value>Client Transaction Time zone.</value>
		public virtual string ClientTransactionTimeZone { get; set; }
	    /// <summary>
	    /// Gets or sets the email address.
	    /// </summary>
	    /// <value>email address.</value>
		public virtual string EmailAddress { get; set; }
	    /// <summary>
	    /// Gets or sets the email checked.
	    /// </summary>
	    /// <value>email checked.</value>
		public virtual bool EmailAddressChecked { get; set; }
	    /// <summary>
	    /// Gets or sets the Footer Receipt Bank.
	    /// </summary>
	    /// <value>Footer Receipt Bank.</value>
		public virtual string FooterReceiptBank { get; set; }
	    /// <summary>
	    /// Gets or sets the Footer Receipt Merchant.
	    /// </summary>
	    /// <value>Footer Receipt Merchant.</value>
		public virtual string FooterReceiptMerchant { get; set; }
	    /// <summary>
	    /// Gets or sets the Hide Location.
	    /// </summary>
	    /// <value>Hide Location.</value>
		public virtual bool HideLocation { get; set; }
	    /// <summary>
	    /// Gets or sets the Host Error Message.
	    /// </summary>
	    /// <value>Host Error Message.</value>
		public virtual string HostErrorMessage { get; set; }
	    /// <summary>
	    /// Gets or sets the Host Response Code.
	    /// </summary>
	    /// <value>Host Response Code.</value>
		public virtual string HostResponseCode { get; set; }
	    /// <summary>
	    /// Gets or sets the HP Check.
	    /// </summary>
	    /// <value>HP Check.</value>
		public virtual bool HPChecked { get; set; }
	    /// <summary>
	    /// Gets or sets the HP Number.
	    /// </summary>
	    /// <value>HP Number.</value>
		public virtual string HpNo { get; set; }
	    /// <summary>
	    /// Gets or sets the Invoice Number.
	    /// </summary>
	    /// <value>Invoice Number.</value>
		public virtual string InvoiceNo { get; set; }
	    /// <summary>
	    /// Gets or sets the Invoice Number.
	    /// </summary>
	    /// <value>Invoice Number.</value>
		public virtual string InvoiceNumber { get; set; }
	    /// <summary>
	    /// Gets or sets the Masked PAN.
	    /// </summary>
	    /// <value>Masked PAN.</value>
		public virtual string MaskedPAN { get; set; }
	    /// <summary>
	    /// Gets or sets the Merchant Transaction Id.
	    /// </summary>
	    /// <value>Merchant Transaction Id.</value>
		public virtual string MerchantTransactionId { get; set; }
	    /// <summary>
	    /// Gets or sets the Mid.
	    /// </summary>
	    /// <value>Mid.</value>
		public virtual string Mid { get; set; }
	    /// <summary>
	    /// Gets or sets the QR Code Content.
	    /// </summary>
	    /// <value>QR Code Content.</value>
		public virtual string QrCodeContent { get; set; }
	    /// <summary>
	    /// Gets or sets the ref no.
	    /// </summary>
	    /// <value>ref no.</value>
		public virtual string RefNo { get; set; }
	    /// <summary>
	    /// Gets or sets the Remember Email Address.
	    /// </summary>
	    /// <value>Remember Email Address.</value>
		public virtual bool RememberEmail { get; set; }
	    /// <summary>
	    /// Gets or sets the Remember Mobile No.
	    /// </summary>
	    /// <value>Remember Mobile No.</value>
		public virtual bool RememberMobileNo { get; set; }
	    /// <summary>
	    /// Gets or sets the ResponseCode.
	    /// </summary>
	    /// <value>ResponseCode.</value>
		public virtual string ResponseCode { get; set; }
	    /// <summary>
	    /// Gets or sets the Show Remember Input.
	    /// </summary>
	    /// <value>Show Remember Input.</value>
		public virtual bool ShowRememberInput { get; set; }
	    /// <summary>
	    /// Gets or sets the Signature.
	    /// </summary>
	    /// <value>Signature.</value>
		public virtual byte[] Signature { get; set; }
	    /// <summary>
	    /// Gets or sets the TerminalVerificationResults.
	    /// </summary>
	    /// <value>TerminalVerificationResults.</value>
		public virtual string TerminalVerificationResults { get; set; }
	    /// <summary>
	    /// Gets or sets the TID.
	    /// </summary>
	    /// <value>TID.</value>
		public virtual string Tid { get; set; }
	    /// <summary>
	    /// Gets or sets the Trace no.
	    /// </summary>
	    /// <value>Trace no.</value>
		public virtual string TraceNo { get; set; }
	    /// <summary>
	    /// Gets or sets the transaction Id.
	    /// </summary>
	    /// <value>transaction Id.</value>
		public virtual string TransactionId { get; set; }
	    /// <summary>
	    /// Gets or sets the Transaction Request Id.
	    /// </summary>
	    /// <value>Transaction Request Id.</value>
		public virtual long TransactionRequestId { get; set; }
	    /// <summary>
	    /// Gets or sets the Transaction Status.
	    /// </summary>
	    /// <value>Transaction Status.</value>
		public virtual int TransactionStatus { get; set; }
	    /// <summary>
	    /// Gets or sets the Transaction Type.
	    /// </summary>
	    /// <value>Transaction Type.</value>
		public virtual string TransactionType { get; set; }
	    /// <summary>
	    /// Gets or sets the transaction date.
	    /// </summary>
	    /// <value>transaction date.</value>
		public virtual string TransDate { get; set; }
	    /// <summary>
	    /// Gets or sets the trans description.
	    /// </summary>
	    /// <value>transaction description.</value>
		public virtual string TransDesc { get; set; }
	    /// <summary>
	    /// Gets or sets the transaction time.
	    /// </summary>
	    /// <value>transaction time.</value>
		public virtual string TransTime { get; set; }
	    /// <summary>
	    /// Gets or sets the user name.
	    /// </summary>
	    /// <value>user name.</value>
		public virtual string UserName { get; set; }
	    /// <summary>
	    /// Gets or sets the Verification Mode.
	    /// </summary>
	    /// <value>Verification Mode.</value>
		public virtual string VerificationMode { get; set; }
	    /// <summary>
	    /// Gets or sets the Voided By.
	    /// </summary>
	    /// <value>Voided By.</value>
		public virtual string VoidedBy { get; set; }
	    /// <summary>
	    /// Gets or sets the Voided date.
	    /// </summary>
	    /// <value>Voided date.</value>
		public virtual string VoidedDate { get; set; }
	    /// <summary>
	    /// Gets or sets the Voided time.
	    /// </summary>
	    /// <value>Voided time.</value>
		public virtual string VoidedTime { get; set; }
	}
}
