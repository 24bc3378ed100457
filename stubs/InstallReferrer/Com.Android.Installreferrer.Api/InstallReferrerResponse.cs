// Stand-in for the Play Install Referrer library's InstallReferrerClient.InstallReferrerResponse codes.
namespace Com.Android.Installreferrer.Api {
	// The binding makes the Java @interface's codes int constants of a class, so callers compare them with an int response code.
	public abstract class InstallReferrerResponse {
		public const int ServiceDisconnected = -1;
		public const int Ok = 0;
		public const int ServiceUnavailable = 1;
		public const int FeatureNotSupported = 2;
		public const int DeveloperError = 3;
	}
}
