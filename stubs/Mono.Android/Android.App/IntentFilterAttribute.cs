// Stand-in for the Android host's Android.App.IntentFilterAttribute (Mono.Android): declares the intents a component answers, for the manifest; nothing reads it here.
using System;

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute {
		public IntentFilterAttribute (string[] actions) { Actions = actions; }

		public string[] Actions { get; }
		public string[] Categories { get; set; }
	}
}
