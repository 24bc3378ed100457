/*
 * Request data for a card payment: card number, transaction id, user name and password, HdType,
 * channel, amount, PIN and a flag for wallet use.
 */
using System;

namespace cyleTec.DomainModels.Models
{
	public class ZalnoNixParameter
	{
		public string CardNo{ get; set; }
		public string TransactionId { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }
		public string HdType { get; set; }
		public string Channel { get; set; }
		public Decimal Amount{ get; set; }
		public string PIN { get; set; }
		public bool IsUsingWallet { get; set; }
	}
}
