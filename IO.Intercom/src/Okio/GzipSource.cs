/*
 * Wraps a Java io/intercom/okio/GzipSource, so .NET code can close an existing instance and read
 * its Timeout. Both calls go straight to the Java object through the shared _members table. The
 * class is sealed, its Register attributes name no handler and its only constructor is internal,
 * so Java never calls back into managed code and instances come only from wrapping a handle.
 */
using System;


namespace IO.Intercom.Okio {
	/// <java-name>
	/// io/intercom/okio/GzipSource
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okio/GzipSource", DoNotGenerateAcw=true)]
	public sealed class GzipSource : global::Java.Lang.Object {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}



		internal GzipSource (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
			} finally {
			}
		}

		/// <java-name>
		/// timeout
		/// </java-name>
		[global::Android.Runtime.Register ("timeout", "()Lio/intercom/okio/Timeout;", "")]
		public unsafe global::IO.Intercom.Okio.Timeout Timeout ()
		{
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("timeout.()Lio/intercom/okio/Timeout;", this, null);
				// TransferLocalRef gives the local reference from the call to the Timeout wrapper,
				// which then releases it.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okio.Timeout> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/okio/GzipSource", typeof (GzipSource));
	}
}
