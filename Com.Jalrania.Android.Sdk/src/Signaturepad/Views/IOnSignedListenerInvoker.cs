/*
 * Wraps a Java object that implements the OnSignedListener interface so managed code can call its
 * three callbacks. It also supplies the static entry points through which Java invokes a managed
 * implementation of the same interface. The constructor checks the handle against the Java
 * interface class, then holds a global reference to the object's concrete class. Each outgoing
 * call looks up its JNI method ID on that class once and caches it per instance. Incoming calls
 * resolve the managed peer from the raw handle without taking ownership and forward to its method.
 * Dispose frees the class reference before the base releases the object handle.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Views
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/interface[@name='OnSignedListener']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/views/OnSignedListener", DoNotGenerateAcw=true)]
	internal class IOnSignedListenerInvoker : global::Java.Lang.Object, IOnSignedListener {
		/// <summary>
		/// Interface class taken from _members; only Validate uses it, while outgoing calls look up
		/// methods on class_ref, the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference owned by this instance and freed in Dispose; every id_ field is a
		/// method ID found on this class, so it must stay valid while those IDs are used.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnSignedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so an object that does not implement the
		/// interface is rejected with InvalidCastException naming its real class before any wrapper
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.signaturepad.views.OnSignedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting it means a second Dispose skips DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnSignedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid in the current JNI frame, so it is promoted to a
			// global one and the local is deleted at once to avoid filling the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/interface[@name='OnSignedListener']/method[@name='onClear' and count(parameter)=0]"
		static Delegate cb_onClear;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and stored in the static field, so every
		/// later request returns that same wrapped delegate for n_OnClear.
		/// </summary>
		static Delegate GetOnClearHandler ()
		{
			if (cb_onClear == null)
				cb_onClear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClear);
			return cb_onClear;
		}

		static void n_OnClear (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller still owns native__this; the managed peer found
			// here receives the call.
			Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClear ();
		}
#pragma warning restore 0169

		IntPtr id_onClear;
		public unsafe void OnClear ()
		{
			// IntPtr.Zero marks an ID not yet looked up; "()V" is the JNI signature of a method
			// with no arguments and no return value.
			if (id_onClear == IntPtr.Zero)
				id_onClear = JNIEnv.GetMethodID (class_ref, "onClear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onClear);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/interface[@name='OnSignedListener']/method[@name='onSigned' and count(parameter)=0]"
		static Delegate cb_onSigned;
#pragma warning disable 0169
		static Delegate GetOnSignedHandler ()
		{
			if (cb_onSigned == null)
				cb_onSigned = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSigned);
			return cb_onSigned;
		}

		static void n_OnSigned (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSigned ();
		}
#pragma warning restore 0169

		IntPtr id_onSigned;
		public unsafe void OnSigned ()
		{
			if (id_onSigned == IntPtr.Zero)
				id_onSigned = JNIEnv.GetMethodID (class_ref, "onSigned", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSigned);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/interface[@name='OnSignedListener']/method[@name='onStartSigning' and count(parameter)=0]"
		static Delegate cb_onStartSigning;
#pragma warning disable 0169
		static Delegate GetOnStartSigningHandler ()
		{
			if (cb_onStartSigning == null)
				cb_onStartSigning = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartSigning);
			return cb_onStartSigning;
		}

		static void n_OnStartSigning (IntPtr jnienv, IntPtr native__this)
		{
			Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartSigning ();
		}
#pragma warning restore 0169

		IntPtr id_onStartSigning;
		public unsafe void OnStartSigning ()
		{
			if (id_onStartSigning == IntPtr.Zero)
				id_onStartSigning = JNIEnv.GetMethodID (class_ref, "onStartSigning", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStartSigning);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/signaturepad/views/OnSignedListener", typeof (IOnSignedListenerInvoker));
	}
}
