/*
 * Voucher discount keys, amount or free_product.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct VoucherDiscountType
	{
		public const string Amount = "amount";
		public const string FreeProduct = "free_product";
	}
}
