/*
 * Adds a GoSwiffPaymentSettings object and a string response code and message to the
 * GoSwiffResponse base.
 */
namespace Intersoft.Fensalix.Services.Payment
{
	public class GoSwiffQueryMerchantSettingsResponse : GoSwiffResponse
	{
		/// <summary>
		/// Stores a reference, so changes to the settings object are seen by every holder of that
		/// object.
		/// </summary>
		private GoSwiffPaymentSettings _PaymentSettings;
		private string _ResponseCode;
		private string _ResponseMessage;

		public GoSwiffPaymentSettings PaymentSettings {
			get { return _PaymentSettings; }
			set { _PaymentSettings = value; }
		}

		public string ResponseCode {
			get { return _ResponseCode; }
			set { _ResponseCode = value; }
		}

		public string ResponseMessage {
			get { return _ResponseMessage; }
			set { _ResponseMessage = value; }
		}
	}
}
