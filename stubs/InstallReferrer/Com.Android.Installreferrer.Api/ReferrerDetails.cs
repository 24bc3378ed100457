// Stand-in for the Play Install Referrer library's com.android.installreferrer.api.ReferrerDetails: the referrer the Play Store gave, as given.
using System;
using Android.Runtime;

namespace Com.Android.Installreferrer.Api {
	[Register ("com/android/installreferrer/api/ReferrerDetails", DoNotGenerateAcw = true)]
	public partial class ReferrerDetails : Java.Lang.Object {
		public ReferrerDetails (string installReferrer) { InstallReferrer = installReferrer; }

		protected ReferrerDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string InstallReferrer { get; private set; }
	}
}
