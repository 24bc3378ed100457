/*
 * Declares the Java callback interface for receipt results, which reports either a success
 * response or an error response. It also adds an invoker that lets managed code call any Java
 * object implementing that interface. A Java object is wrapped by GetObject or the invoker
 * constructor, which checks the instance's type and keeps a global reference to its class. Each
 * call then looks up its method ID once on that class and invokes it with the argument's JNI
 * handle. The n_ methods carry calls the other way, from Java into a managed implementation named
 * in the interface's Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Jalrania.Android.Sdk.Sendreceipt {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptHandlerCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandlerCallback", DoNotGenerateAcw=true)]
	public interface ICLSendReceiptHandlerCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptHandlerCallback']/method[@name='onSendReceiptError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallbackInvoker, VallaBex")]
		void OnSendReceiptError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/interface[@name='CLSendReceiptHandlerCallback']/method[@name='onSendReceiptSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.sendreceipt.CLSendReceiptResponse']]"
		[Register ("onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V", "GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler:Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallbackInvoker, VallaBex")]
		void OnSendReceiptSuccess (global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse p0);

	}

	/// <summary>
	/// Wraps a Java object known only through this interface, so managed code can call it as an
	/// ICLSendReceiptHandlerCallback.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLSendReceiptHandlerCallbackInvoker : global::Java.Lang.Object, ICLSendReceiptHandlerCallback {
		/// <summary>
		/// Keyed to the interface, not to any implementing class, so its type handle serves the
		/// instance check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandlerCallback", typeof (ICLSendReceiptHandlerCallbackInvoker));

		/// <summary>
		/// A global reference to the wrapped object's actual class, on which method IDs are looked
		/// up. It is set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class handle, which Validate tests instances against.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the concrete class of the wrapped object rather than the interface.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns an existing managed wrapper for the handle when one exists, otherwise a new one,
		/// typed as the interface.
		/// </summary>
		public static ICLSendReceiptHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLSendReceiptHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the handle is stored. An object that
		/// does not implement the interface is rejected with InvalidCastException naming both type
		/// names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.sendreceipt.CLSendReceiptHandlerCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose does not free it
		/// again. The base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLSendReceiptHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would lapse with the current JNI
			// frame. It is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entered when Java calls a managed implementation of the interface. The Java this is
		/// resolved as the interface, so the implementing class's method runs.
		/// </summary>
		static void n_OnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSendReceiptError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call. GetMethodID on class_ref then fills it, and each later call
		/// on this instance reuses it.
		/// </summary>
		IntPtr id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnSendReceiptError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Dispatches virtually on the wrapped Java object. A null p0 is sent as a null
			// reference.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler ()
		{
			if (cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ == null)
				cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_);
			return cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
		}

		/// <summary>
		/// Same path as the error case, carrying the success response into the managed
		/// implementation.
		/// </summary>
		static void n_OnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSendReceiptSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, like the error method ID, because the lookup uses this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
		public unsafe void OnSendReceiptSuccess (global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse p0)
		{
			if (id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ == IntPtr.Zero)
				id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ = JNIEnv.GetMethodID (class_ref, "onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java object's onSendReceiptSuccess directly by method ID, without the
			// _members table.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_, __args);
		}

	}

}
