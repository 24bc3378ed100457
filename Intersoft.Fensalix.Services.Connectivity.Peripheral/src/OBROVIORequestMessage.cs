/*
 * Adds the transaction fields of an outgoing message on top of the inherited frame fields. The
 * transaction type and cancel reason are enums, the two amounts are integers, and every other
 * field is kept as a string.
 */
using System;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
	public class OBROVIORequestMessage : OBROVIOMessageFrame
	{
		public string Version
		{
			get;
			set;
		}

		public OBROVIOTransType TransType
		{
			get;
			set;
		}

		/// <summary>
		/// Amounts are plain ints, so this class does no scaling or formatting of them.
		/// </summary>
		public int TransAmount
		{
			get;
			set;
		}

		public int OtherAmount
		{
			get;
			set;
		}

		public string PAN
		{
			get;
			set;
		}

		public string ExpiryDate
		{
			get;
			set;
		}

		public OBROVIOCancelReason CancelReason
		{
			get;
			set;
		}

		public string InvoiceNumber
		{
			get;
			set;
		}

		public string AuthorizationIDResponse
		{
			get;
			set;
		}

		public string InstallmentFlag
		{
			get;
			set;
		}

		public string RedeemFlag
		{
			get;
			set;
		}

		public string DCCFlag
		{
			get;
			set;
		}

		public string InstallmentPlan
		{
			get;
			set;
		}

		public string InstallmentTenor
		{
			get;
			set;
		}

		public string GenericData
		{
			get;
			set;
		}

		public string ReffNumber
		{
			get;
			set;
		}

		public string Filler
		{
			get;
			set;
		}
	}
}
