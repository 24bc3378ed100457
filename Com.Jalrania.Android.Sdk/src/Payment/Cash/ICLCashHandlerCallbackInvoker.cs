/*
 * Lets managed code call a Java object that implements the CLCashHandlerCallback interface.
 * Construction first checks that the handle really implements the interface, then holds the
 * object's concrete Java class in a global reference. Method IDs are looked up against that class
 * on first use and cached per instance, and Dispose releases the class reference. The static n_
 * methods and their cached delegates carry calls the other way, from Java into a managed
 * ICLCashHandlerCallback.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Cash {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.cash']/interface[@name='CLCashHandlerCallback']"
	[Register ("com/jalrania/android/sdk/payment/cash/CLCashHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLCashHandlerCallbackInvoker : Java.Lang.Object, ICLCashHandlerCallback {
		/// <summary>
		/// Peer table for the interface type itself. Its class handle is what Validate tests
		/// incoming objects against.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/payment/cash/CLCashHandlerCallback", typeof (ICLCashHandlerCallbackInvoker));

		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class, held per instance, instead of the interface
		/// class in the peer table.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor and released in Dispose, and method lookups resolve against it.
		/// </summary>
		IntPtr class_ref;

		public static ICLCashHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICLCashHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. An object that does not implement the
		/// interface is rejected with an InvalidCastException naming its actual class, before any
		/// wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (
                            "Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle),
                            "com.jalrania.android.sdk.payment.cash.CLCashHandlerCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes the field, so a second Dispose does
			// not delete it again. The base then releases the object handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLCashHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive this call, and the
			// local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed ICLCashHandlerCallback behind
		/// native__this, wraps the error response without taking ownership, and forwards the call.
		/// </summary>
		static void n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCashPaymentError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means the ID has not been looked up yet; it is filled
		/// on the first call and reused after that.
		/// </summary>
		IntPtr id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCashPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Looks up onCashPaymentError on the object's concrete class with its exact JNI
			// signature.
			if (id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallVoidMethod dispatches virtually, so the implementing Java class's version runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps the payment response handle without taking ownership and forwards it to the
		/// managed OnCashPaymentSuccess.
		/// </summary>
		static void n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Cash.ICLCashHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCashPaymentSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onCashPaymentSuccess, filled lazily like the error one.
		/// </summary>
		IntPtr id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnCashPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invokes the Java implementation on the wrapped object's handle with the single
			// response argument.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

	}
}
