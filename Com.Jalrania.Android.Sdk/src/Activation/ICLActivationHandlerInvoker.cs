/*
 * Lets managed code call a Java object that implements the activation-handler interface, and lets
 * Java call back into a managed implementation. The constructor first checks that the handle
 * really implements the interface. It then pins the object's runtime class as a global reference,
 * which DoActivate uses to look up and cache its method ID; Dispose releases that reference. The
 * static n_ callback works the other way: it turns raw JNI handles into managed objects and
 * forwards the call to the managed DoActivate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Activation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/interface[@name='ICLActivationHandler']"
	[Register("com/jalrania/android/sdk/activation/ICLActivationHandler", DoNotGenerateAcw = true)]
	internal class ICLActivationHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler
	{
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not to the interface.
		/// It is set in the constructor, freed and zeroed in Dispose, and used for method-ID
		/// lookup.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle of the wrong type raises
			// InvalidCastException before the base class takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.activation.ICLActivationHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to Zero afterwards makes a second Dispose skip the delete, so the global
			// reference is freed at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLActivationHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	static Delegate cb_doActivate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoActivate_Ljava_lang_String_Handler ()
		{
			// The delegate is built on first request and reused for every later one.
			if (cb_doActivate_Ljava_lang_String_ == null)
				cb_doActivate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoActivate_Ljava_lang_String_);
			return cb_doActivate_Ljava_lang_String_;
		}

		static void n_DoActivate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the Java caller still owns these handles for the
			// length of the callback.
			global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoActivate (p0);
		}
#pragma warning restore 0169

		IntPtr id_doActivate_Ljava_lang_String_;
		public unsafe void DoActivate (string p0)
		{
			// The method ID is looked up once per instance against the concrete class and cached
			// in the field.
			if (id_doActivate_Ljava_lang_String_ == IntPtr.Zero)
				id_doActivate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doActivate", "(Ljava/lang/String;)V");
			// NewString yields a local reference that is deleted once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doActivate_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/activation/ICLActivationHandler", typeof (ICLActivationHandlerInvoker));
	}
}
