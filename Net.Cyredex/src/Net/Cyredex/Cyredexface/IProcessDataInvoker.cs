/*
 * Wraps a Java object that implements net.cyredex.cyredexface.ProcessData so managed code can call
 * its processDataBeforeSend method, and routes Java calls of that method into managed
 * implementations. The constructor checks the object's class, then keeps a global reference to
 * that class. ProcessDataBeforeSend looks up its method ID against that reference on first use and
 * turns the returned java.util.List into an IList of byte arrays. Dispose frees the class
 * reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Net.Cyredex.Cyredexface {

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.cyredex.cyredexface']/interface[@name='ProcessData']"
	[global::Android.Runtime.Register ("net/cyredex/cyredexface/ProcessData", DoNotGenerateAcw = true)]
	internal class IProcessDataInvoker : global::Java.Lang.Object, global::Net.Cyredex.Cyredexface.IProcessData {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		IntPtr class_ref;

		public static global::Net.Cyredex.Cyredexface.IProcessData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IProcessData> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement
		/// ProcessData throws InvalidCastException instead of becoming a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.cyredex.cyredexface.ProcessData"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once; zeroing it makes a second Dispose skip
		/// the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProcessDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Holds the object's own runtime class, not the interface, so method lookups resolve
			// against the concrete type; the local reference is freed once it has been promoted to
			// a global one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_processDataBeforeSend;
#pragma warning disable 0169
		static Delegate GetProcessDataBeforeSendHandler ()
		{
			if (cb_processDataBeforeSend == null)
				cb_processDataBeforeSend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ProcessDataBeforeSend);
			return cb_processDataBeforeSend;
		}

		/// <summary>
		/// Called from Java: finds the managed object for native__this without taking ownership of
		/// the handle, then returns its list as a new local JNI reference.
		/// </summary>
		static IntPtr n_ProcessDataBeforeSend (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Cyredex.Cyredexface.IProcessData __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IProcessData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<byte[]>.ToLocalJniHandle (__this.ProcessDataBeforeSend ());
		}
#pragma warning restore 0169

		IntPtr id_processDataBeforeSend;
		public global::System.Collections.Generic.IList<byte[]> ProcessDataBeforeSend ()
		{
			// The method ID is cached per instance; zero means it has not been looked up yet.
			if (id_processDataBeforeSend == IntPtr.Zero)
				id_processDataBeforeSend = JNIEnv.GetMethodID (class_ref, "processDataBeforeSend", "()Ljava/util/List;");
			// TransferLocalRef hands the local reference returned by the call over to the list
			// wrapper.
			return JavaList<byte[]>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_processDataBeforeSend), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/cyredexface/ProcessData", typeof (IProcessDataInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
