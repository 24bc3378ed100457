// Stand-in for the Android host's android.os.Message (Mono.Android): plain, keeps its fields; SendToTarget hands it to its handler.
using System;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed partial class Message : Java.Lang.Object {
		public Message () { }
		public int What { get; set; }
		public int Arg1 { get; set; }
		public int Arg2 { get; set; }
		public Java.Lang.Object Obj { get; set; }
		public Handler Target { get; set; }

		public void SendToTarget () { if (Target != null) Target.DispatchMessage (this); }
	}
}
