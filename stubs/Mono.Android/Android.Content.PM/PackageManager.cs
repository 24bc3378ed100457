// Stand-in for the Android host's android.content.pm.PackageManager (Mono.Android): the app's own package only, no features.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content.PM {
	[Flags]
	public enum PackageInfoFlags { Activities = 1, MetaData = 128, MatchDefaultOnly = 65536 }

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object {
		public const string FeatureCamera = "android.hardware.camera";

		public virtual bool HasSystemFeature (string name) { return false; }

		public virtual IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags) { return new List<ResolveInfo> (); }

		/// <summary>The app's own package (the host's one app, version 1.0); no other package is installed.</summary>
		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName == Android.App.Application.Context.PackageName)
				return new PackageInfo { PackageName = packageName, VersionName = "1.0", VersionCode = 1 };
			throw new NameNotFoundException ();
		}

		/// <summary>The app's own information: its package name and an empty manifest meta-data bundle.</summary>
		public virtual ApplicationInfo GetApplicationInfo (string packageName, PackageInfoFlags flags)
		{
			return new ApplicationInfo { PackageName = packageName, MetaData = new Android.OS.Bundle () };
		}

		public partial class NameNotFoundException : Java.Lang.Exception {
			public NameNotFoundException () { }
		}
	}
}
