/*
 * Wraps a Java object that implements TimeoutListener so .NET code can call onCommandTimeout on
 * it, and routes Java calls of that method into .NET implementations. The constructor validates
 * the handle and keeps a global reference to the object's runtime class. The forwarding method
 * resolves its method ID once, converts the .NET string into a temporary Java string, calls
 * through, and frees the temporary. In the other direction, the native callback converts the Java
 * string to a .NET string before calling the bound listener.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='TimeoutListener']"
	[Register ("obrazo/sdk/lib/interfaces/TimeoutListener", DoNotGenerateAcw=true)]
	internal class ITimeoutListenerInvoker : global::Java.Lang.Object, ITimeoutListener {

		/// <summary>
		/// Resolved once per process. Validate compares every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("obrazo/sdk/lib/interfaces/TimeoutListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITimeoutListenerInvoker); }
		}

		public static ITimeoutListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITimeoutListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that does not implement TimeoutListener throws before the base object owns
			// it. The message names the object's real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obrazo.sdk.lib.interfaces.TimeoutListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deletion makes a repeated Dispose harmless to the global
			// reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITimeoutListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class arrives as a local reference tied to this frame. It is promoted
			// to a global reference for later lookups, and the local copy is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCommandTimeout_Ljava_lang_String_;
		static Delegate GetOnCommandTimeout_Ljava_lang_String_Handler ()
		{
			// The callback delegate is made on first request and reused afterwards. The static
			// field keeps it reachable while native code may call it.
			if (cb_onCommandTimeout_Ljava_lang_String_ == null)
				cb_onCommandTimeout_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCommandTimeout_Ljava_lang_String_);
			return cb_onCommandTimeout_Ljava_lang_String_;
		}

		static void n_OnCommandTimeout_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obrazo.Sdk.Lib.Interfaces.ITimeoutListener __this = global::Java.Lang.Object.GetObject<Obrazo.Sdk.Lib.Interfaces.ITimeoutListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a .NET string. DoNotTransfer leaves the caller's
			// reference to native_p0 untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCommandTimeout (p0);
		}

		IntPtr id_onCommandTimeout_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='TimeoutListener']/method[@name='onCommandTimeout' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onCommandTimeout", "(Ljava/lang/String;)V", "GetOnCommandTimeout_Ljava_lang_String_Handler")]
		public unsafe void OnCommandTimeout (string p0)
		{
			// The method ID is looked up on the first call and cached per instance, with zero
			// marking it as unresolved.
			if (id_onCommandTimeout_Ljava_lang_String_ == IntPtr.Zero)
				id_onCommandTimeout_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCommandTimeout", "(Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference. It is passed in a one-element
			// argument array allocated on the stack.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCommandTimeout_Ljava_lang_String_, __args);
			// The temporary Java string is freed only after the call returns, because Java reads
			// it during the call. Freeing it here keeps repeated calls from piling up local
			// references in the current frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
