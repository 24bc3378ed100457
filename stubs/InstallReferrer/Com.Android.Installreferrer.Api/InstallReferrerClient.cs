// Stand-in for the Play Install Referrer library's com.android.installreferrer.api.InstallReferrerClient: plain; there is no Play Store here, so a connection never finishes and no referrer is known.
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Android.Installreferrer.Api {
	[Register ("com/android/installreferrer/api/InstallReferrerClient", DoNotGenerateAcw = true)]
	public partial class InstallReferrerClient : Java.Lang.Object {
		protected InstallReferrerClient () { }

		protected InstallReferrerClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Builder NewBuilder (Context context) { return new Builder (context); }

		public virtual bool IsReady { get { return false; } }

		public virtual ReferrerDetails InstallReferrer { get { return null; } }

		public virtual void StartConnection (IInstallReferrerStateListener listener) { }

		public virtual void EndConnection () { }

		[Register ("com/android/installreferrer/api/InstallReferrerClient$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object {
			public Builder (Context context) { }

			public virtual InstallReferrerClient Build () { return new InstallReferrerClient (); }
		}
	}
}
