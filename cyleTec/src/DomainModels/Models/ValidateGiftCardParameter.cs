/*
 * Input for gift card validation: a store Guid, a public and private key pair, and a decimal
 * amount.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
	public class ValidateGiftCardParameter
	{
		public Guid StoreId { get; set; }
		public string PublicKey { get; set; }
		public string PrivateKey { get; set; }
		public decimal Amount { get; set; }
	}
}
