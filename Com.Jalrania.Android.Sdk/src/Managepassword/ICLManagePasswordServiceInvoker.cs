/*
 * Lets managed code hold and call a Java object that implements ICLManagePasswordService when no
 * managed class backs it. The constructor checks the handle's Java type, then keeps a global
 * reference to the object's concrete class. The two call methods look up their method IDs on that
 * class the first time they run and cache them per instance. The static n_ methods send Java calls
 * back to a managed implementation of the interface, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Managepassword {
	/// <summary>
	/// Bound to the Java interface name. DoNotGenerateAcw means no Java wrapper class is built for
	/// this type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/managepassword/ICLManagePasswordService", DoNotGenerateAcw=true)]
	internal class ICLManagePasswordServiceInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService {
		/// <summary>
		/// Table for the interface itself. ThresholdClass below uses the object's concrete class
		/// instead.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/managepassword/ICLManagePasswordService", typeof (ICLManagePasswordServiceInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is created in the
		/// constructor, released in Dispose, and zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so that it returns the interface type. The runtime reuses an
		/// existing peer for the handle or creates one.
		/// </summary>
		public static new global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type is rejected, with
		/// an InvalidCastException naming its class, before any peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.managepassword.ICLManagePasswordService"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and zeroes it, so a second Dispose does not delete it
		/// again. The base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference for later calls, and the local one is deleted at once.
		/// </summary>
		public ICLManagePasswordServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed implementation of the interface for
		/// the Java this and calls it with the wrapped error response.
		/// </summary>
		static void n_OnManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnManagePasswordError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, because it is resolved on this object's own class. Zero
		/// means it has not been looked up yet.
		/// </summary>
		IntPtr id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Calls the Java onManagePasswordError directly through CallVoidMethod, looking up the
		/// method ID on first use.
		/// </summary>
		public unsafe void OnManagePasswordError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onManagePasswordError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onManagePasswordError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;
#pragma warning disable 0169
		static Delegate GetOnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_Handler ()
		{
			if (cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ == null)
				cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_);
			return cb_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;
		}

		/// <summary>
		/// Java-to-managed entry point for success. It wraps the response without taking ownership
		/// and dispatches to the managed implementation.
		/// </summary>
		static void n_OnManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.ICLManagePasswordService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnManagePasswordSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The same lazy per-instance method ID scheme, here for onManagePasswordSuccess.
		/// </summary>
		IntPtr id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_;
		public unsafe void OnManagePasswordSuccess (global::Com.Jalrania.Android.Sdk.Managepassword.CLManagePasswordResponse p0)
		{
			if (id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ == IntPtr.Zero)
				id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_ = JNIEnv.GetMethodID (class_ref, "onManagePasswordSuccess", "(Lcom/jalrania/android/sdk/managepassword/CLManagePasswordResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onManagePasswordSuccess_Lcom_jalrania_android_sdk_managepassword_CLManagePasswordResponse_, __args);
		}

	}
}
