/*
 * Carries the values for a checkout email: a sender address, a logo image and its link target,
 * four social-media entries, and the recipient's address.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
	public class CheckoutMailModel : ModelBase
    {
		public string EmailSenderAddress { get; set; }
		public string Logo { get; set; }
		public string LogoLink { get; set; }
		public string Facebook { get; set; }
		public string Twitter { get; set; }
		public string Instagram { get; set; }
		public string Pinterest { get; set; }
		public string CustomerEmail { get; set; }
	}
}
