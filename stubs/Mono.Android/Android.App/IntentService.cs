// Stand-in for the Android host's android.app.IntentService (Mono.Android): plain, a started intent reaches OnHandleIntent only when the host hands it over (HandleIntent).
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/IntentService", DoNotGenerateAcw = true)]
	public abstract partial class IntentService : Service {
		public IntentService () { }

		public IntentService (string name) { Name = name; }

		protected IntentService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Name { get; private set; }

		public override IBinder OnBind (Intent intent) { return null; }

		protected abstract void OnHandleIntent (Intent intent);

		/// <summary>What the host's worker thread does with a started intent.</summary>
		public void HandleIntent (Intent intent) { OnHandleIntent (intent); }
	}
}
