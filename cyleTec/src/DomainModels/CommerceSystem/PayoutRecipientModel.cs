/*
 * A shared base holds bank account fields. PayoutRecipientModel uses them for the account-level
 * recipient and adds a list of per-outlet recipients, each with the same bank fields plus an
 * OutletId.
 */
using System;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels.CommerceSystem
{
	public class PayoutRecipientModelBase: ModelBase
    {
		public string AccountName { get; set; }

		public string AccountNumber { get; set; }

		public string BankName { get; set; }

		public string BankSwiftCode { get; set; }

		public string BankCountry { get; set; }

		public string BankAddress { get; set; }
	}

	public class PayoutRecipientModel : PayoutRecipientModelBase
    {
		public List<OutletPayoutRecipientModel> OutletPayoutRecipients { get; set; }
	}

	public class OutletPayoutRecipientModel: PayoutRecipientModelBase
    {
        public Guid OutletId { get; set; }
	}
}
