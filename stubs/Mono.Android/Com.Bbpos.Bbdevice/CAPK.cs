// Stand-in for the BBPOS card-reader library's com.bbpos.bbdevice.CAPK (a Java library no part binds): plain, holds no key.
using System;
using Android.Runtime;

namespace Com.Bbpos.Bbdevice {
	[Register ("com/bbpos/bbdevice/CAPK", DoNotGenerateAcw = true)]
	public partial class CAPK : Java.Lang.Object {
		protected CAPK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
