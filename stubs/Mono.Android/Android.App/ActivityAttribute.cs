// Stand-in for the Android host's Android.App.ActivityAttribute (Mono.Android): marks an Activity for the manifest (label, theme, orientation, whether it is the launcher).
using System;
using Android.Content.PM;

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute {
		public ActivityAttribute () { }

		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}
}
