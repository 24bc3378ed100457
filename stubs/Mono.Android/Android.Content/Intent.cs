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

		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }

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
		public virtual Android.OS.IParcelable[] GetParcelableArrayExtra (string name) { return Extras == null ? null : Extras.Get (name) as Android.OS.IParcelable[]; }
		public virtual Intent PutExtra (string name, int value) { EnsureExtras ().Put (name, value); return this; }

		public virtual int GetIntExtra (string name, int defaultValue) { object v = Extras == null ? null : Extras.Get (name); return v is int ? (int) v : defaultValue; }
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraCc = "android.intent.extra.CC";
		public const string ExtraBcc = "android.intent.extra.BCC";

		public virtual Android.Net.Uri Data { get; private set; }
		public virtual string Type { get; private set; }
		public virtual ComponentName Component { get; private set; }

		public virtual Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public virtual string DataString { get { return Data == null ? null : Data.ToString (); } }
		public virtual Intent PutExtra (string name, Java.Lang.ICharSequence value) { EnsureExtras ().Put (name, value == null ? null : value.ToString ()); return this; }
		public virtual Intent SetAction (string action) { Action = action; return this; }
		public virtual Intent SetType (string type) { Type = type; return this; }
		public virtual Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public virtual Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public virtual Intent SetComponent (ComponentName component) { Component = component; return this; }
		public virtual Intent PutExtra (string name, int[] value) { EnsureExtras ().Put (name, value); return this; }
		public virtual Intent PutExtra (string name, string[] value) { EnsureExtras ().Put (name, value); return this; }
		public virtual Intent PutExtra (string name, long value) { EnsureExtras ().Put (name, value); return this; }
		public virtual Intent PutExtra (string name, double value) { EnsureExtras ().Put (name, value); return this; }
		public virtual Intent PutExtra (string name, Android.OS.Bundle value) { EnsureExtras ().Put (name, value); return this; }
		public virtual Intent PutExtras (Android.OS.Bundle extras) { if (extras != null) foreach (var key in extras.KeySet ()) EnsureExtras ().Put (key, extras.Get (key)); return this; }
		public virtual Intent PutParcelableArrayListExtra (string name, System.Collections.Generic.IList<Android.OS.IParcelable> value) { EnsureExtras ().Put (name, value); return this; }
		public virtual int[] GetIntArrayExtra (string name) { return Extras == null ? null : Extras.Get (name) as int[]; }
		public virtual string[] GetStringArrayExtra (string name) { return Extras == null ? null : Extras.Get (name) as string[]; }
		public virtual long GetLongExtra (string name, long defaultValue) { object v = Extras == null ? null : Extras.Get (name); return v is long ? (long) v : defaultValue; }
		public virtual bool HasExtra (string name) { return Extras != null && Extras.ContainsKey (name); }
		public virtual void RemoveExtra (string name) { if (Extras != null) Extras.Values.Remove (name); }
		public static Intent CreateChooser (Intent target, string title) { return target; }
	}
}
