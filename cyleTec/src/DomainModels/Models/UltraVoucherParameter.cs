/*
 * Voucher request data: member id, voucher code, transaction id, a merchant flag and SelectedModes
 * held as one string.
 */
namespace cyleTec.DomainModels.Models
{
	public class UltraVoucherParameter
	{
		public string MemberId { get; set; }
		public string VoucherCode { get; set; }
		public string TransactionId { get; set; }
		public bool IsMerchant { get; set; }
		public string SelectedModes { get; set; }
	}
}
