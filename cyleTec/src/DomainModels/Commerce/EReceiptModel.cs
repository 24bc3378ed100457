/*
 * Holds the e-receipt email settings: an on/off switch, a sender address and subject line, a logo
 * and its link, two header texts, four social entries, the recipient, footer text and a marketing
 * message.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
	public class EReceiptModel : ModelBase
    {
		/// <summary>
		/// This is a plain bool, so it reads false on a new instance until it is set.
		/// </summary>
		public bool EReceiptEnabled { get; set; }
		public string EmailSenderAddress { get; set; }
		public string SubjectLine { get; set; }
		public string Logo { get; set; }
		public string LogoLink { get; set; }
		public string ReceiptHeader { get; set; }
		public string ReceiptHeaderSmall { get; set; }
		public string Facebook { get; set; }
		public string Instagram { get; set; }
		public string Pinterest { get; set; }
		public string Twitter { get; set; }
		public string CustomerEmail { get; set; }
		public string FooterText { get; set; }
		public string MarketingMessage { get; set; }

	}
}
