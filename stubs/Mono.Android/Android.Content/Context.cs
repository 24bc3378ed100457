// Stand-in for the Android host's android.content.Context (Mono.Android): plain, with no device behind it.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object {
		protected Context () { }

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public const string WifiService = "wifi";
		public const string UsbService = "usb";
		public const string NsdService = "servicediscovery";
		public const string NotificationService = "notification";
		public const string PowerService = "power";
		public const string LayoutInflaterService = "layout_inflater";
		public const string InputMethodService = "input_method";
		// The system services of the stand-in device, one per name, created on first ask (shared by every context).
		static readonly System.Collections.Generic.Dictionary<string, Java.Lang.Object> systemServices = new System.Collections.Generic.Dictionary<string, Java.Lang.Object> ();

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			lock (systemServices) {
				Java.Lang.Object service;
				if (!systemServices.TryGetValue (name, out service)) {
					switch (name) {
					case WifiService: service = new Android.Net.Wifi.WifiManager (); break;
					case UsbService: service = new Android.Hardware.Usb.UsbManager (); break;
					case NsdService: service = new Android.Net.Nsd.NsdManager (); break;
					case NotificationService: service = new Android.App.NotificationManager (); break;
					case PowerService: service = new Android.OS.PowerManager (); break;
					case InputMethodService: service = new Android.Views.InputMethods.InputMethodManager (); break;
					case LayoutInflaterService: service = Android.Views.LayoutInflater.From (this); break;
					}
					if (service != null)
						systemServices[name] = service;
				}
				return service;
			}
		}
		// Registered receivers are kept; no broadcast reaches them but what code sends. No sticky intent: null.
		internal static readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<BroadcastReceiver, IntentFilter>> Receivers = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<BroadcastReceiver, IntentFilter>> ();

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (Receivers)
				Receivers.Add (new System.Collections.Generic.KeyValuePair<BroadcastReceiver, IntentFilter> (receiver, filter));
			return null;
		}
		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (Receivers)
				Receivers.RemoveAll (p => p.Key == receiver);
		}
		// No service host: the intent is kept as the last one started.
		public static Intent LastStartedService { get; private set; }

		public virtual Android.Content.ComponentName StartService (Intent service) { LastStartedService = service; return null; }
		public virtual Context ApplicationContext { get { return Android.App.Application.Context; } }
		// The stand-in device's package: one name, no installed packages, no resource tables.
		static readonly Android.Content.PM.PackageManager packageManager = new Android.Content.PM.PackageManager ();
		static readonly Android.Content.Res.Resources resources = new Android.Content.Res.Resources ();

		public virtual Android.Content.PM.PackageManager PackageManager { get { return packageManager; } }
		public virtual string PackageName { get { return "com.pointofsale.app"; } }
		public virtual Android.Content.Res.Resources Resources { get { return resources; } }
		public virtual string GetString (int resId) { return Resources.GetString (resId); }
		// No layout XML is read: the styled attributes all have their defaults.
		public Android.Content.Res.TypedArray ObtainStyledAttributes (Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) { return new Android.Content.Res.TypedArray (); }
		public virtual void GrantUriPermission (string toPackage, Android.Net.Uri uri, ActivityFlags modeFlags) { }
		public virtual Java.IO.File CacheDir { get { var f = new Java.IO.File (System.IO.Path.Combine (System.IO.Path.GetTempPath (), "android-cache")); f.Mkdirs (); return f; } }
		public virtual Java.IO.File ExternalCacheDir { get { var f = new Java.IO.File (System.IO.Path.Combine (System.IO.Path.GetTempPath (), "android-external-cache")); f.Mkdirs (); return f; } }
		public virtual Java.IO.File FilesDir { get { var f = new Java.IO.File (System.IO.Path.Combine (System.IO.Path.GetTempPath (), "android-files")); f.Mkdirs (); return f; } }

		// Starting an activity creates it from the intent's class and runs its start (see Activity.Launch).
		public virtual void StartActivity (Intent intent) { Android.App.Activity.Launch (this, intent, -1, null); }
		public virtual void StartActivity (Intent intent, Android.OS.Bundle options) { Android.App.Activity.Launch (this, intent, -1, options); }
		public virtual void StartActivity (Type type) { StartActivity (new Intent (this, type)); }
	}
}
