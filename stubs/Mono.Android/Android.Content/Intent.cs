// Stand-in for the Android host's android.content.Intent (Mono.Android): plain, keeps what is set on it.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object {
		public Intent () { }

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		// Keeps its action, class, flags and extras.
		public Intent (string action) { Action = action; }

		public Intent (Context packageContext, Type type) { SetClass (packageContext, type); }

		public virtual string Action { get; set; }

		public virtual Type ComponentType { get; private set; }

		public virtual string Package { get; private set; }

		public virtual ActivityFlags Flags { get; set; }

		public virtual Android.OS.Bundle Extras { get; private set; }

		Android.OS.Bundle EnsureExtras () { return Extras ??= new Android.OS.Bundle (); }

		public virtual Intent SetClass (Context packageContext, Type type) { ComponentType = type; return this; }

		public virtual Intent SetPackage (string packageName) { Package = packageName; return this; }

		public virtual Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public virtual Intent PutExtra (string name, string value) { EnsureExtras ().Put (name, value); return this; }

		public virtual Intent PutExtra (string name, bool value) { EnsureExtras ().Put (name, value); return this; }

		public virtual Intent PutExtra (string name, Android.OS.IParcelable value) { EnsureExtras ().Put (name, value); return this; }
		public virtual string GetStringExtra (string name) { return Extras == null ? null : Extras.GetString (name); }
		public virtual bool GetBooleanExtra (string name, bool defaultValue) { return Extras == null ? defaultValue : Extras.GetBoolean (name, defaultValue); }
		public virtual Java.Lang.Object GetParcelableExtra (string name) { return Extras == null ? null : Extras.Get (name) as Java.Lang.Object; }
		public virtual Intent PutExtra (string name, int value) { EnsureExtras ().Put (name, value); return this; }

		public virtual int GetIntExtra (string name, int defaultValue) { object v = Extras == null ? null : Extras.Get (name); return v is int ? (int) v : defaultValue; }
	}
}
