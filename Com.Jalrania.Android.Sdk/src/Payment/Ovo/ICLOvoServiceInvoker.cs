/*
 * Lets managed code call a Java object that implements the Java interface ICLOvoService, and lets
 * Java call back into a managed implementation of it. Calls from managed code follow one pattern:
 * look up and cache a JNI method ID against the object's class, pack the single argument's handle,
 * then invoke the method. Calls from Java arrive through the static n_ methods, whose delegates
 * are created lazily by the matching Get…Handler methods and shared by all instances. The
 * constructor takes a global class reference and Dispose releases it; every method-ID lookup
 * resolves against that reference.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Ovo {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/interface[@name='ICLOvoService']"
	[Register ("com/jalrania/android/sdk/payment/ovo/ICLOvoService", DoNotGenerateAcw=true)]
	internal class ICLOvoServiceInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService {
		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped object, which can be a concrete
		/// class implementing the interface rather than the interface itself. It is held as a
		/// global reference because a local reference is valid only inside the native frame that
		/// created it. It stays non-zero from construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle through Java.Lang.Object.GetObject, which
		/// applies the given ownership rule to the handle. For example, TransferLocalRef hands the
		/// caller's local reference over to the wrapper.
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor initializer, so the type check happens before the base
		/// class stores the handle.
		/// </summary>
		private static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class from java_class_ref, so an instance of any
			// Java class implementing ICLOvoService passes. The exception message names the
			// object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.ovo.ICLOvoService"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef, so the same global
			// reference is never deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) has already run by the time this body executes, so the handle is known
		/// to implement the interface.
		/// </summary>
		public ICLOvoServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference and
			// the local one is deleted at once, so the constructor leaves no entry behind in the
			// local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache of the Java-to-managed delegate for onOvoInquiryError. It is null until the
		/// first request for it and is then shared by all instances.
		/// </summary>
		static Delegate cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_OnOvoInquiryError so that a managed exception
		/// raised in the handler is dealt with at the JNI boundary instead of crossing it
		/// unmanaged.
		/// </summary>
		static Delegate GetOnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry point when Java calls onOvoInquiryError. The three pointers are the JNI
		/// environment, the Java receiver and the CLErrorResponse argument. DoNotTransfer is used
		/// because the calling JNI frame owns these references, so the wrappers must not delete
		/// them.
		/// </summary>
		static void n_OnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoInquiryError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. Zero means it has not yet been looked up.
		/// </summary>
		IntPtr id_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/interface[@name='ICLOvoService']/method[@name='onOvoInquiryError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		public unsafe void OnOvoInquiryError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// The descriptor "(Lcom/jalrania/android/sdk/CLErrorResponse;)V" means one object
			// parameter of that class and a void return. If the Java signature changes, this
			// string must change with it, or the lookup fails.
			if (id_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoInquiryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// A single JValue allocated on the stack holds the argument. It is only valid for the
			// duration of this call.
			JValue* __args = stackalloc JValue [1];
			// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The call dispatches virtually on the wrapped Java object's handle, so the override
			// in the object's own class runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onOvoInquirySuccess, following the same lazy pattern as the error
		/// callback.
		/// </summary>
		static Delegate cb_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Converts the incoming argument to CLPaymentResponse rather than CLErrorResponse. The
		/// reference ownership rules are the same as for the other handlers.
		/// </summary>
		static void n_OnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoInquirySuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for onOvoInquirySuccess. It is resolved on first use against class_ref.
		/// </summary>
		IntPtr id_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/interface[@name='ICLOvoService']/method[@name='onOvoInquirySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		public unsafe void OnOvoInquirySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// The descriptor names the class in the payment package, matching the
			// CLPaymentResponse parameter type of this method.
			if (id_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoInquirySuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// As in the other calls, a null argument becomes a Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onOvoPaymentError.
		/// </summary>
		static Delegate cb_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed path for onOvoPaymentError. It forwards to the managed ICLOvoService
		/// implementation found for native__this.
		/// </summary>
		static void n_OnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoPaymentError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for onOvoPaymentError. It starts at zero for each new invoker.
		/// </summary>
		IntPtr id_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/interface[@name='ICLOvoService']/method[@name='onOvoPaymentError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		public unsafe void OnOvoPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// This descriptor is identical to the one for onOvoInquiryError. Only the method name
			// tells the two lookups apart.
			if (id_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onOvoPaymentSuccess.
		/// </summary>
		static Delegate cb_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Java-to-managed path for onOvoPaymentSuccess, carrying a CLPaymentResponse.
		/// </summary>
		static void n_OnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoPaymentSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for onOvoPaymentSuccess.
		/// </summary>
		IntPtr id_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/interface[@name='ICLOvoService']/method[@name='onOvoPaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		public unsafe void OnOvoPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// This descriptor is shared with onOvoInquirySuccess. The two lookups differ only in
			// method name.
			if (id_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onOvoVoidPaymentError.
		/// </summary>
		static Delegate cb_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed path for onOvoVoidPaymentError, carrying a CLErrorResponse.
		/// </summary>
		static void n_OnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoVoidPaymentError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for onOvoVoidPaymentError.
		/// </summary>
		IntPtr id_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/interface[@name='ICLOvoService']/method[@name='onOvoVoidPaymentError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		public unsafe void OnOvoVoidPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// This descriptor uses the same error type as the other two error callbacks.
			if (id_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onOvoVoidPaymentSuccess. It is the only callback here whose argument
		/// type comes from the voidpayment package.
		/// </summary>
		static Delegate cb_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Converts the argument to CLVoidResponse before forwarding it to the managed
		/// implementation.
		/// </summary>
		static void n_OnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoVoidPaymentSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for onOvoVoidPaymentSuccess.
		/// </summary>
		IntPtr id_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/interface[@name='ICLOvoService']/method[@name='onOvoVoidPaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		public unsafe void OnOvoVoidPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0)
		{
			// The descriptor path "com/jalrania/android/sdk/payment/voidpayment/CLVoidResponse"
			// must match the Java parameter class exactly for the lookup to succeed.
			if (id_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// As in the other calls, the method is invoked on this object's handle with the single
			// packed argument.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

		/// <summary>
		/// Member table keyed by the JNI name of the interface and bound to this invoker type.
		/// java_class_ref and ThresholdType both read from it, so it must be initialized before any
		/// instance is validated.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/payment/ovo/ICLOvoService", typeof (ICLOvoServiceInvoker));

		/// <summary>
		/// Exposes the shared member table to the base class in place of its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class, held in class_ref, as the threshold class.
		/// This value is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type, taken from _members, as the threshold type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Handle of the interface class itself, as opposed to class_ref, which holds the
		/// instance's runtime class. Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
