/*
 * Wraps a Java object that implements net.cyredex.cyredexface.UiExecute so managed code can invoke
 * its two no-argument callbacks, onfailed and onsucess, and routes Java calls of them into managed
 * implementations. The constructor checks that the object implements the interface and keeps a
 * global reference to its class. Each callback method looks up its method ID against that
 * reference on first call and caches it. Each n_ method pairs with a static delegate that its
 * Get…Handler builds on first request. Dispose releases the class reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Net.Cyredex.Cyredexface {

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.cyredex.cyredexface']/interface[@name='UiExecute']"
	[global::Android.Runtime.Register ("net/cyredex/cyredexface/UiExecute", DoNotGenerateAcw = true)]
	internal class IUiExecuteInvoker : global::Java.Lang.Object, global::Net.Cyredex.Cyredexface.IUiExecute {
		/// <summary>
		/// Reference to the UiExecute interface class itself, used by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		IntPtr class_ref;

		public static global::Net.Cyredex.Cyredexface.IUiExecute GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the object's actual class, when the handle's object
		/// does not implement UiExecute.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.cyredex.cyredexface.UiExecute"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUiExecuteInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The global reference outlives this call, unlike the local one, so later GetMethodID
			// calls can still use it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first handler request and reused afterwards; it wraps n_Onfailed for
		/// calls arriving from Java.
		/// </summary>
		static Delegate cb_onfailed;
#pragma warning disable 0169
		static Delegate GetOnfailedHandler ()
		{
			if (cb_onfailed == null)
				cb_onfailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Onfailed);
			return cb_onfailed;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership of native__this, because the
		/// reference stays with the Java caller.
		/// </summary>
		static void n_Onfailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Cyredex.Cyredexface.IUiExecute __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Onfailed ();
		}
#pragma warning restore 0169

		IntPtr id_onfailed;
		public void Onfailed ()
		{
			// Resolved once per instance; the signature ()V means no arguments and no return
			// value.
			if (id_onfailed == IntPtr.Zero)
				id_onfailed = JNIEnv.GetMethodID (class_ref, "onfailed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onfailed);
		}

		static Delegate cb_onsucess;
#pragma warning disable 0169
		static Delegate GetOnsucessHandler ()
		{
			if (cb_onsucess == null)
				cb_onsucess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Onsucess);
			return cb_onsucess;
		}

		static void n_Onsucess (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Cyredex.Cyredexface.IUiExecute __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Cyredexface.IUiExecute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Onsucess ();
		}
#pragma warning restore 0169

		IntPtr id_onsucess;
		public void Onsucess ()
		{
			if (id_onsucess == IntPtr.Zero)
				id_onsucess = JNIEnv.GetMethodID (class_ref, "onsucess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onsucess);
		}

		/// <summary>
		/// Shared by all instances; supplies the interface class for java_class_ref and the managed
		/// type for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/cyredexface/UiExecute", typeof (IUiExecuteInvoker));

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
