// Stand-in for the Android host's android.content.ComponentName (Mono.Android): plain, keeps package and class names.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object {
		public ComponentName (string pkg, string cls) { PackageName = pkg; ClassName = cls; }

		public string PackageName { get; private set; }

		public string ClassName { get; private set; }
	}
}
