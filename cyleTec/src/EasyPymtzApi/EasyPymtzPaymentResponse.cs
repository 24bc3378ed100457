/*
 * Fields of a payment reply from the EasyPymtz terminal. They hold card and application data,
 * terminal batch, invoice and reference numbers, the start and end times, and which receipt copies
 * to print.
 */
namespace cyleTec.EasyPymtzApi
{
	public class EasyPymtzPaymentResponse
	{
		public string ApplicationCryptogram { get; set; }
		public string ApplicationID { get; set; }
		public bool BankCopyPrintActive { get; set; }
		public string CardNo { get; set; }
		public string CardType { get; set; }
		public string CashierID { get; set; }
		public bool CustomerCopyPrintActive { get; set; }
		public string IssuerAuthCode { get; set; }
		public bool MerchantCopyPrintActive { get; set; }
		public string TerminalApplicationVerNo { get; set; }
		public string TerminalBatchID { get; set; }
		public string TerminalInvoiceNo { get; set; }
		/// <summary>
		/// The times are kept as the strings received; nothing here parses them.
		/// </summary>
		public string TxnEndDateTime { get; set; }
		public string TxnReferenceNo { get; set; }
		public string TxnStartDateTime { get; set; }
		public string TxnTVRValue { get; set; }
		/// <summary>
		/// TxnAmount is an int, while MonthlyAmount is a string.
		/// </summary>
		public int TxnAmount { get; set; }
		public string MonthlyAmount { get; set; }
		public int Tenure { get; set; }
	}
}
