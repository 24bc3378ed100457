/*
 * Holds one cash-handling result: on top of the BA08Response command fields it adds currency,
 * count, denomination, serial, direction and way values, each a plain read-write property with no
 * checks or derived values.
 */
using System;

namespace Intersoft.Fensalix.Services.Payment.Android.Adapters
{
	public class BA08CashInfo : BA08Response
	{
		private String m_acCurrency;
		private int m_iCount;
		private long m_lDenomination;
		private String m_cSerial;
		private int m_iDirection;
		private int m_iWay;
		

		public String acCurrency { get => m_acCurrency; set => m_acCurrency = value; }
		public int iCount { get => m_iCount; set => m_iCount = value; }
		public long lDenomination { get => m_lDenomination; set => m_lDenomination = value; }
		public String cSerial { get => m_cSerial; set => m_cSerial = value; }
		public int iDirection { get => m_iDirection; set => m_iDirection = value; }
		public int iWay { get => m_iWay; set => m_iWay = value; }
	}
}
