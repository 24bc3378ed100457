/*
 * Wraps a Java object that implements NextListener so .NET code can call into it. It also routes
 * Java calls into .NET implementations of the interface. Construction checks the handle against
 * the interface class, then keeps a global reference to the object's runtime class. Each
 * forwarding method looks up its Java method ID on that class the first time it runs and caches it
 * per instance. The static Get...Handler methods build the native callbacks named in the Register
 * attributes, and Dispose releases the class reference before the base object is disposed.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='NextListener']"
	[Register ("obrazo/sdk/lib/interfaces/NextListener", DoNotGenerateAcw=true)]
	internal class INextListenerInvoker : global::Java.Lang.Object, INextListener {

		/// <summary>
		/// Resolved once, when the type is initialized. Validate checks every incoming handle
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("obrazo/sdk/lib/interfaces/NextListener");

		IntPtr class_ref;

		/// <summary>
		/// Method IDs are looked up on this reference, which is the object's actual class and not
		/// the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INextListenerInvoker); }
		}

		public static INextListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INextListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement NextListener is rejected before the base
			// constructor takes ownership of it. The exception names the object's real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obrazo.sdk.lib.interfaces.NextListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion means a second Dispose call does not delete the
			// same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INextListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current native
			// frame. Promoting it to a global reference keeps it usable for later calls, and the
			// local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBoardReadyReceiveNext;
		static Delegate GetOnBoardReadyReceiveNextHandler ()
		{
			// The delegate is created on the first request and the same instance is returned
			// afterwards. Holding it in a static field keeps it reachable while native code may
			// call it.
			if (cb_onBoardReadyReceiveNext == null)
				cb_onBoardReadyReceiveNext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBoardReadyReceiveNext);
			return cb_onBoardReadyReceiveNext;
		}

		static void n_OnBoardReadyReceiveNext (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller. The lookup
			// yields the .NET object bound to that Java instance, and the call is dispatched to
			// it.
			global::Java.Lang.Object.GetObject<Obrazo.Sdk.Lib.Interfaces.INextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnBoardReadyReceiveNext ();
		}

		IntPtr id_onBoardReadyReceiveNext;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='NextListener']/method[@name='onBoardReadyReceiveNext' and count(parameter)=0]"
		[Register ("onBoardReadyReceiveNext", "()V", "GetOnBoardReadyReceiveNextHandler")]
		public void OnBoardReadyReceiveNext ()
		{
			// A zero ID means the method has not been resolved yet on this instance. After the
			// first lookup, later calls reuse the cached ID.
			if (id_onBoardReadyReceiveNext == IntPtr.Zero)
				id_onBoardReadyReceiveNext = JNIEnv.GetMethodID (class_ref, "onBoardReadyReceiveNext", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBoardReadyReceiveNext);
		}

		static Delegate cb_onSDKReadyReceiveNext;
		static Delegate GetOnSDKReadyReceiveNextHandler ()
		{
			if (cb_onSDKReadyReceiveNext == null)
				cb_onSDKReadyReceiveNext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSDKReadyReceiveNext);
			return cb_onSDKReadyReceiveNext;
		}

		static void n_OnSDKReadyReceiveNext (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Obrazo.Sdk.Lib.Interfaces.INextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnSDKReadyReceiveNext ();
		}

		IntPtr id_onSDKReadyReceiveNext;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='NextListener']/method[@name='onSDKReadyReceiveNext' and count(parameter)=0]"
		[Register ("onSDKReadyReceiveNext", "()V", "GetOnSDKReadyReceiveNextHandler")]
		public void OnSDKReadyReceiveNext ()
		{
			if (id_onSDKReadyReceiveNext == IntPtr.Zero)
				id_onSDKReadyReceiveNext = JNIEnv.GetMethodID (class_ref, "onSDKReadyReceiveNext", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSDKReadyReceiveNext);
		}

	}
}
