/*
 * Wraps any Java object that implements the receiver interface so managed code can call its
 * OnJsonHttpResult method. It also supplies the native callback Java uses to reach a managed
 * implementation. The constructor checks the handle against the interface, then stores a global
 * reference to the object's own class. OnJsonHttpResult looks up the method ID on that class the
 * first time and reuses it, and Dispose releases the global reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Service {

	/// <summary>
	/// <para>Receive result from request to CLtoConnect API</para>
	/// </summary>
	/// <java-name>com/jalrania/android/sdk/service/ICLJsonHttpReceiver</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/service/ICLJsonHttpReceiver", DoNotGenerateAcw=true)]
	internal class ICLJsonHttpReceiverInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/service/ICLJsonHttpReceiver", typeof (ICLJsonHttpReceiverInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, owned by this
		/// instance and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the interface itself, used only by Validate.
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

		public static global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of another type throws
		/// InvalidCastException before this wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.service.ICLJsonHttpReceiver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion makes a second Dispose skip the delete instead of freeing the
			// same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLJsonHttpReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid during the current
			// native call, so it is promoted to a global one and the local is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_;
#pragma warning disable 0169
		static Delegate GetOnJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_Handler ()
		{
			if (cb_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_ == null)
				cb_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_);
			return cb_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_;
		}

		/// <summary>
		/// Java entry point: the receiver and result handles are borrowed, wrapped without taking
		/// ownership, and passed to the managed implementation.
		/// </summary>
		static void n_OnJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnJsonHttpResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID, resolved against the wrapped object's class rather
		/// than the interface.
		/// </summary>
		IntPtr id_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_;
		public unsafe void OnJsonHttpResult (global::Com.Jalrania.Android.Sdk.Service.CLJsonHttpResult p0)
		{
			if (id_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_ == IntPtr.Zero)
				id_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_ = JNIEnv.GetMethodID (class_ref, "onJsonHttpResult", "(Lcom/jalrania/android/sdk/service/CLJsonHttpResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallVoidMethod dispatches virtually, so the Java object's own implementation runs; a
			// null result is sent as a null reference.
			JNIEnv.CallVoidMethod  (Handle, id_onJsonHttpResult_Lcom_jalrania_android_sdk_service_CLJsonHttpResult_, __args);
		}
	}
}
