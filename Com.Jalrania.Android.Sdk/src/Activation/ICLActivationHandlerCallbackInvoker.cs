/*
 * Wraps a Java object that implements CLActivationHandlerCallback, so managed code can call it
 * through ICLActivationHandlerCallback. GetObject and the constructor turn a raw JNI handle into
 * this wrapper. The constructor checks the handle's type and keeps a global reference to the
 * object's concrete Java class. OnActivationResponse uses that reference to look up and cache its
 * method ID on the first call, and Dispose releases it. The static n_ callback routes calls from
 * Java back to the managed implementation mapped to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Activation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.activation']/interface[@name='CLActivationHandlerCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/activation/CLActivationHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLActivationHandlerCallbackInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback {

		/// <summary>
		/// Peer-member table for the callback interface's Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/activation/CLActivationHandlerCallback", typeof (ICLActivationHandlerCallbackInvoker));

		/// <summary>
		/// Handle of the declared interface class. Only Validate uses it, while class_ref below
		/// holds the concrete class of the wrapped object.
		/// </summary>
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

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor,
		/// reported as ThresholdClass and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. If the object does not implement the
		/// interface, it throws InvalidCastException naming the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.activation.CLActivationHandlerCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference only if it is still held, and zeroing it afterwards
			// keeps a second Dispose from deleting it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLActivationHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_;

		static Delegate GetOnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_));
			return cb_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Java calls this for onActivationResponse. It resolves the managed implementation of the
		/// interface and the CLResponse wrapper without taking ownership, then forwards the call.
		/// </summary>
		static void n_OnActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Activation.ICLActivationHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivationResponse (p0);
		}

		/// <summary>
		/// Method ID cached per wrapper and resolved against class_ref on the first call, so later
		/// calls skip the lookup.
		/// </summary>
		IntPtr id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_;

		public unsafe void OnActivationResponse (global::Com.Jalrania.Android.Sdk.CLResponse p0)
		{
			if (id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onActivationResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// A null response is passed to Java as a null reference, and the method is called
			// directly on the wrapped object's handle.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onActivationResponse_Lcom_jalrania_android_sdk_CLResponse_, __args);
		}
	}
}
