/*
 * Holds named integer codes as public static fields, with negative values for location,
 * initialization, connection, certificate, SSL and merchant PIN conditions and positive values for
 * the names prefixed Fgs. All seventeen values are distinct, so each code maps back to exactly one
 * name.
 */
namespace Intersoft.Fensalix.Services.Payment
{
	public class GoSwiffErrorCode
	{
		/// <summary>
		/// These are static fields rather than constants, so callers read them at run time and any
		/// code can reassign them.
		/// </summary>
		public static int CertificateError = -6;

		public static int ConnectionError = -7;

		public static int FgsErrorAuthenticateFail = 700;

		public static int FgsErrorDeviceBlocked = 403;

		public static int FgsErrorInvalidPin = 307;

		public static int FgsErrorMemberBlocked = 311;

		public static int FgsErrorTimeSync = 7;

		public static int GeoFencing = -2;

		public static int GeoLocation = -1;

		public static int GeoLocationDisabled = -4;

		public static int GeoLocationMock = -3;

		public static int InitFailed = -5;

		public static int MerchantInvalidPin = -801;

		public static int SslErrorOthers = -11;

		public static int SslTimeout = -8;

		public static int SslTokenExpired = -10;

		public static int SslTokenNotMatch = -9;


	}
}
