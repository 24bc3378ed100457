// Stand-in for the Android host's android.os.Bundle (Mono.Android): plain, with no device behind it.
using System;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object {
		public Bundle () { }
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		// Keeps what is put in, by key.
		readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object> ();

		internal System.Collections.Generic.IDictionary<string, object> Values { get { return values; } }

		internal object Get (string key) { object v; return key != null && values.TryGetValue (key, out v) ? v : null; }

		internal void Put (string key, object value) { values[key] = value; }
		public bool ContainsKey (string key) { return values.ContainsKey (key); }
		public System.Collections.Generic.ICollection<string> KeySet () { return values.Keys; }
		public string GetString (string key) { return Get (key) as string; }

		public string GetString (string key, string defaultValue) { return Get (key) as string ?? defaultValue; }
		public void PutString (string key, string value) { Put (key, value); }
		public int GetInt (string key) { return GetInt (key, 0); }
		public int GetInt (string key, int defaultValue) { object v = Get (key); return v is int ? (int) v : defaultValue; }
		public void PutInt (string key, int value) { Put (key, value); }
		public bool GetBoolean (string key) { return GetBoolean (key, false); }

		public bool GetBoolean (string key, bool defaultValue) { object v = Get (key); return v is bool ? (bool) v : defaultValue; }
		public void PutBoolean (string key, bool value) { Put (key, value); }
		/// <summary>A copy of the bundle's mappings.</summary>
		public Bundle (Bundle b) { if (b != null) foreach (var pair in b.values) values [pair.Key] = pair.Value; }
		public Bundle GetBundle (string key) { return Get (key) as Bundle; }
		public void PutBundle (string key, Bundle value) { Put (key, value); }
	}
}
