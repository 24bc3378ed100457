using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Com.Bumptech.Glide.Load.Engine {

	// Peer of the Java interface io.intercom.com.bumptech.glide.load.engine.Resource: only the members that the binding's callers use.
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/engine/Resource", "", "IO.Intercom.Com.Bumptech.Glide.Load.Engine.IResourceInvoker")]
	public partial interface IResource : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
