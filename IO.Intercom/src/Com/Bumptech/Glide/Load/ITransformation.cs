using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Bumptech.Glide.Load {

	// Peer of the Java interface io.intercom.com.bumptech.glide.load.Transformation: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/Transformation", "", "IO.Intercom.Com.Bumptech.Glide.Load.ITransformationInvoker")]
	public partial interface ITransformation : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
