/*
 * Wraps a Java io/intercom/okio/GzipSink, so .NET code can close it, flush it, read its timeout
 * and reach its java.util.zip.Deflater. Each method makes one JNI call through the shared _members
 * table and, for object results, wraps the returned local reference. The class is sealed and its
 * Register attributes name no handler, so none of these calls come back into managed code. The
 * internal constructor means instances arise only by wrapping a handle the runtime already holds.
 */
using System;


namespace IO.Intercom.Okio {
	/// <java-name>
	/// io/intercom/okio/GzipSink
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okio/GzipSink", DoNotGenerateAcw=true)]
	public sealed class GzipSink : global::Java.Lang.Object {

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



		internal GzipSink (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// close
		/// </java-name>
		[global::Android.Runtime.Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			try {
				// InvokeAbstractVoidMethod dispatches on the Java object's runtime class, so
				// Java's own close implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
			} finally {
			}
		}

		/// <java-name>
		/// deflater
		/// </java-name>
		[global::Android.Runtime.Register ("deflater", "()Ljava/util/zip/Deflater;", "")]
		public unsafe global::Java.Util.Zip.Deflater Deflater ()
		{
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("deflater.()Ljava/util/zip/Deflater;", this, null);
				// TransferLocalRef gives the Deflater wrapper ownership of the local reference
				// returned by the call.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Zip.Deflater> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// flush
		/// </java-name>
		[global::Android.Runtime.Register ("flush", "()V", "")]
		public unsafe void Flush ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("flush.()V", this, null);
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
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okio.Timeout> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/okio/GzipSink", typeof (GzipSink));
	}
}
