/*
 * Request data for a card or phone based transaction: bill number, amount, outlet, order and
 * customer Guids, item details, and retry and merchant flags.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
	public class TadaParameter
	{
		public string CardNo { get; set; }
		public string PhoneNo { get; set; }
		public string BillNo { get; set; }
		public decimal Amount { get; set; }
		public Guid OutletId{ get; set; }
		public Guid OrderId{ get; set; }
		public Guid CustomerId{ get; set; }
		public string CustomerName{ get; set; }
		public bool ReplacePhoneNo{ get; set; }
		public bool IsRetry { get; set; }
		public List<ItemDetailTada> Details{ get; set; }
		public string TransactionId { get; set; }
		public bool IsMerchant { get; set; }
		/// <summary>
		/// An int here, unlike the string VoucherCode in UltraVoucherParameter.
		/// </summary>
		public int VoucherCode { get; set; }
	}
}
