/*
 * A two-value enum; PreferDefault is 0, so it is the default value.
 */
using Intersoft.Fensalix;
using Intersoft.SecurePayment;

namespace Intersoft.SecurePayment
{
	public enum PaymentServiceAutoMode
	{
		PreferDefault,
		PreferLowerRate
	}
}
