using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Bumptech.Glide.Load {

	// Peer of the Java interface io.intercom.com.bumptech.glide.load.Key: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/Key", "", "IO.Intercom.Com.Bumptech.Glide.Load.IKeyInvoker")]
	public partial interface IKey : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
