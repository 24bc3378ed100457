/*
 * Carries the result of a developer initialization as four nullable values on top of the
 * GoSwiffResponse base. Each value stays null until a caller assigns it.
 */
using System;

namespace Intersoft.Fensalix.Services.Payment
{
	public class GoSwiffInitializeDeveloperResponse : GoSwiffResponse
	{
		/// <summary>
		/// Callers should check HasValue before reading Value, because reading Value on an empty
		/// Nullable throws InvalidOperationException.
		/// </summary>
		private System.Nullable<bool> _FgsLoginStatus;
		private System.Nullable<bool> _IsNetworkAvailable;
		private System.Nullable<int> _LoginServerResponseCode;
		private System.Nullable<int> _VerifyServerResponseCode;

		public System.Nullable<bool> FgsLoginStatus {
			get { return _FgsLoginStatus; }
			set { _FgsLoginStatus = value; }
		}

		public System.Nullable<bool> IsNetworkAvailable {
			get { return _IsNetworkAvailable; }
			set { _IsNetworkAvailable = value; }
		}

		public System.Nullable<int> LoginServerResponseCode {
			get { return _LoginServerResponseCode; }
			set { _LoginServerResponseCode = value; }
		}

		public System.Nullable<int> VerifyServerResponseCode {
			get { return _VerifyServerResponseCode; }
			set { _VerifyServerResponseCode = value; }
		}
	}
}
