/*
 * Lets managed code call a Java object that implements the handler callback interface. The
 * constructor first checks that the handle is an instance of that interface. It then keeps a
 * global reference to the object's concrete class, where each method ID is looked up on first use
 * and cached per instance before being called with JNIEnv.CallVoidMethod. The static Get...Handler
 * and n_ pairs work the other way, sending Java calls to a managed implementation of the
 * interface. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Checkcompanion {

	/// <java-name>com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandlerCallback</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLCheckCompanionHandlerCallbackInvoker : global::Java.Lang.Object, ICLCheckCompanionHandlerCallback {

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface. It is owned
		/// by this instance and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class itself, used only by Validate to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object already bound to the handle, or a new wrapper for it.
		/// </summary>
		public static new ICLCheckCompanionHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLCheckCompanionHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong type throws
		/// InvalidCastException, naming the actual Java class, before any peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.checkcompanion.CLCheckCompanionHandlerCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, because zeroing it makes a repeated
		/// Dispose skip the deletion. The base class is disposed afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid during the current native
		/// call. It is promoted to a global reference for later calls, and the local one is deleted
		/// straight away.
		/// </summary>
		public ICLCheckCompanionHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for a managed implementation of onCompanionError, null until first
		/// requested.
		/// </summary>
		static Delegate cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on the first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Maps the Java target and error argument to managed objects and calls the interface
		/// method on the target.
		/// </summary>
		static void n_OnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance. Zero means it has not been looked up on class_ref yet.
		/// </summary>
		IntPtr id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCompanionError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// Packs the single argument, turning a null response into a null JNI reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for a managed implementation of onCompanionSuccess, created on first
		/// request.
		/// </summary>
		static Delegate cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
#pragma warning disable 0169
		static Delegate GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler ()
		{
			if (cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ == null)
				cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_);
			return cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
		}

		/// <summary>
		/// Wraps the incoming response without taking ownership and forwards it to the managed
		/// implementation.
		/// </summary>
		static void n_OnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the onCompanionSuccess method ID, resolved against the concrete
		/// class the first time it is called.
		/// </summary>
		IntPtr id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
		public unsafe void OnCompanionSuccess (global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse p0)
		{
			if (id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ == IntPtr.Zero)
				id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ = JNIEnv.GetMethodID (class_ref, "onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the method on the wrapped object through the cached method ID.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_, __args);
		}

		/// <summary>
		/// A plain member table naming the interface. Validate reads its class handle through
		/// java_class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandlerCallback", typeof (ICLCheckCompanionHandlerCallbackInvoker));
	}
}
