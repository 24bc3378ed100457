/*
 * Carries the result of verifying an activation code on top of the GoSwiffResponse base. It holds
 * an activation state, an error message, the payment settings, a nullable network flag, and
 * nullable device status and server response codes.
 */
using System;

namespace Intersoft.Fensalix.Services.Payment
{
	public class GoSwiffVerifyActivationCodeResponse : GoSwiffResponse
	{
		/// <summary>
		/// Null means no code was assigned; once set, the code can be any int, including 0 and
		/// negative values.
		/// </summary>
		private System.Nullable<int> _DeviceStatusCode;
		private string _ErrorMessage;
		private System.Nullable<bool> _IsNetworkAvailable;
		/// <summary>
		/// Stays null until assigned, and nothing in this class keeps it consistent with State or
		/// ErrorMessage.
		/// </summary>
		private GoSwiffPaymentSettings _PaymentSettings;
		private ActivationState _State;
		private System.Nullable<int> _VerifyServerResponseCode;

		public System.Nullable<int> DeviceStatusCode {
			get { return _DeviceStatusCode; }
			set { _DeviceStatusCode = value; }
		}

		public string ErrorMessage {
			get { return _ErrorMessage; }
			set { _ErrorMessage = value; }
		}

		public System.Nullable<bool> IsNetworkAvailable {
			get { return _IsNetworkAvailable; }
			set { _IsNetworkAvailable = value; }
		}

		public GoSwiffPaymentSettings PaymentSettings {
			get { return _PaymentSettings; }
			set { _PaymentSettings = value; }
		}

		public ActivationState State {
			get { return _State; }
			set { _State = value; }
		}

		/// <summary>
		/// 
		/// <para>Get the Server Response Code from Free Gateway Service</para>
		/// </summary>
		/// <value>
		/// The error code.
		/// </value>
		public System.Nullable<int> VerifyServerResponseCode {
			get { return _VerifyServerResponseCode; }
			set { _VerifyServerResponseCode = value; }
		}
	}
}
