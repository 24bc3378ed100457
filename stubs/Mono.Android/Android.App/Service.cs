// Stand-in for the Android host's android.app.Service (Mono.Android): plain, nothing starts or binds it but the code.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper {
		public Service () { }

		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract IBinder OnBind (Intent intent);

		/// <summary>The application the service runs in.</summary>
		public Application Application { get { return Android.App.Application.Context as Application; } }
	}
}
