/*
 * Extends the frame with the fields of a reply, and adds a read-only RespCode that turns the raw
 * ResponseCode into readable text. IssuerId is an enum, the two amounts are integers, and the
 * remaining fields stay strings.
 */
using System;
using System.Linq;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
	public class OBROVIOResponseMessage : OBROVIOMessageFrame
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

		/// <summary>
		/// Computed on every read by an exact, case-sensitive switch over ResponseCode, so it has
		/// no setter and always follows the current code; for example "00" yields "Approve" and
		/// "TO" yields "Connection Timeout".
		/// </summary>
		public string RespCode
		{
			get
			{
				switch (ResponseCode)
				{
					case "00":
						return "Approve";
					case "54":
						return "Decline Expired Card";
					case "55":
						return "Decline Incorrect PIN";
					case "P2":
						return "Read Card Error";
					case "P3":
						return "User press Cancel on EDC";
					case "Z3":
						return "EMV Card Decline";
					case "CE":
						return "Connection Error/Line Busy";
					case "TO":
						return "Connection Timeout";
					case "PT":
						return "EDC Problem";
					case "PS":
						return "Settlement Failed";
					case "aa":
						return "Decline (aa represent two digit alphanumeric value from EDC)";
					case "S2":
						return "TRANSAKSI GAGAL";
					case "S3":
						return "TXN BLM DIPROSES MINTA SCAN QR";
					case "S4":
						return "TXN EXPIRED ULANGI TRANSAKSI";
					case "TN":
						return "Topup Tunai Not Ready";
				}

				// Reached for a null code or any code not listed above, such as "99" or a
				// lower-case "to", so callers must handle a null description.
				return null;
			}
		}

		/// <summary>
		/// Raw code as received; changing it changes what RespCode returns on its next read.
		/// </summary>
		public string ResponseCode
		{
			get;
			set;
		}

		public string RRN
		{
			get;
			set;
		}

		public string ApprovalCode
		{
			get;
			set;
		}

		public string Date
		{
			get;
			set;
		}

		public string Time
		{
			get;
			set;
		}

		public string MerchantId
		{
			get;
			set;
		}

		public string TerminalId
		{
			get;
			set;
		}

		public string OfflineFlag
		{
			get;
			set;
		}

		public string CardholderName
		{
			get;
			set;
		}

		public string PANCashierCard
		{
			get;
			set;
		}

		public string InvoiceNumber
		{
			get;
			set;
		}

		public string BatchNumber
		{
			get;
			set;
		}

		public OBROVIOIssuerId IssuerId
		{
			get;
			set;
		}

		public string InstallmentFlag
		{
			get;
			set;
		}

		public string DCCFlag
		{
			get;
			set;
		}

		public string RedeemFlag
		{
			get;
			set;
		}

		public string InformationAmount
		{
			get;
			set;
		}

		public string DCCDecimalPlace
		{
			get;
			set;
		}

		public string DCCCurrencyName
		{
			get;
			set;
		}

		public string DCCEgalmezaRate
		{
			get;
			set;
		}

		public string CouponFlag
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
