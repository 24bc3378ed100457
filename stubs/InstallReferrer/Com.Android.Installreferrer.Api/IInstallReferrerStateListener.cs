// Stand-in for the Play Install Referrer library's com.android.installreferrer.api.InstallReferrerStateListener.
using Android.Runtime;

namespace Com.Android.Installreferrer.Api {
	[Register ("com/android/installreferrer/api/InstallReferrerStateListener", "", "Com.Android.Installreferrer.Api.IInstallReferrerStateListenerInvoker")]
	public partial interface IInstallReferrerStateListener : IJavaObject {
		void OnInstallReferrerServiceDisconnected ();
		void OnInstallReferrerSetupFinished (int p0);
	}
}
