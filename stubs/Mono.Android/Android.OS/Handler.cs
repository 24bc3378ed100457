// Stand-in for the Android host's android.os.Handler (Mono.Android): plain, a message sent to the handler is handled at once on the sending thread (no looper queue).
using System;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object {
		public Handler () { }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void HandleMessage (Message msg) { }
		public virtual void DispatchMessage (Message msg) { HandleMessage (msg); }

		public Message ObtainMessage (int what, int arg1, int arg2, Java.Lang.Object obj)
		{
			return new Message { Target = this, What = what, Arg1 = arg1, Arg2 = arg2, Obj = obj };
		}
	}
}
