// Stand-in for the Play Install Referrer library's InstallReferrerClient.InstallReferrerResponse codes.
namespace Com.Android.Installreferrer.Api {
	public enum InstallReferrerResponse {
		ServiceDisconnected = -1, Ok = 0, ServiceUnavailable = 1, FeatureNotSupported = 2, DeveloperError = 3
	}
}
