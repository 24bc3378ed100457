// Stand-in for the Android host's android.content.pm.PackageManager (Mono.Android): no packages installed, no features.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content.PM {
	[Flags]
	public enum PackageInfoFlags { Activities = 1, MatchDefaultOnly = 65536 }

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object {
		public const string FeatureCamera = "android.hardware.camera";

		public virtual bool HasSystemFeature (string name) { return false; }

		public virtual IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags) { return new List<ResolveInfo> (); }

		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			throw new NameNotFoundException ();
		}

		public partial class NameNotFoundException : Java.Lang.Exception {
			public NameNotFoundException () { }
		}
	}
}
