/*
 * Wraps a Java object implementing the payment service interface so C# can call it, and gives Java
 * native entry points that forward into managed implementations of that interface. There are six
 * callback methods in all: success and error for the payment, the status check and printing. The
 * error callbacks carry an error response. The payment and status success callbacks carry a
 * payment response, and printing success carries a printer companion object. Every outgoing call
 * lazily resolves and caches a per-wrapper method ID against class_ref and then makes a void JNI
 * call with one argument. Every incoming call resolves handles it does not own and forwards the
 * call. class_ref is acquired in the constructor and released in Dispose.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Companion.Printer;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Mandiripay {
	/// <summary>
	/// Maps this class to the Java service interface; no Java wrapper class is produced, because it
	/// only adapts existing Java objects.
	/// </summary>
	[Register ("com/jalrania/android/sdk/payment/mandiripay/ICLMandiriPayService", DoNotGenerateAcw=true)]
	internal class ICLMandiriPayServiceInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService {
		/// <summary>
		/// JNI type metadata for the service interface, shared by every instance and read by
		/// java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/mandiripay/ICLMandiriPayService", typeof (ICLMandiriPayServiceInvoker));

		/// <summary>
		/// Interface class handle, used only for the type check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object instead of the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-instance global class reference; the method IDs cached below are resolved against
		/// it, and Dispose sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a JNI handle to its managed object; transfer controls who owns the handle
		/// afterwards.
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle, so a wrong Java type fails with
		/// InvalidCastException instead of producing a wrapper whose calls would target missing
		/// methods.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.mandiripay.ICLMandiriPayService"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and clears it before the base class disposes the object
		/// handle; clearing it keeps a repeated Dispose from deleting the reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Converts the local class reference from GetObjectClass into a global one that outlives
		/// the current JNI frame, then deletes the local copy immediately.
		/// </summary>
		public ICLMandiriPayServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Lazily created, reused delegate for the status-check error entry point.
		/// </summary>
		static Delegate cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Wraps the static entry point in JNINativeWrapper so it can be registered as a native
		/// method with the (env, this, argument) signature.
		/// </summary>
		static Delegate GetOnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed path: with DoNotTransfer, the wrappers it looks up do not take ownership
		/// of the caller's JNI references, and the error response goes to the managed
		/// implementation.
		/// </summary>
		static void n_OnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckMandiriPayStatusError (p0);
		}

		/// <summary>
		/// Zero until the first call resolves the Java method ID; after that the ID is reused for
		/// every call on this wrapper.
		/// </summary>
		IntPtr id_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Resolves onCheckMandiriPayStatusError with a descriptor of one error-response parameter
		/// and a void return, then invokes it on the wrapped object.
		/// </summary>
		public unsafe void OnCheckMandiriPayStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckMandiriPayStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for the status-check success entry point.
		/// </summary>
		static Delegate cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		static Delegate GetOnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			if (cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Forwards the status-check success from Java, turning the argument into a payment
		/// response.
		/// </summary>
		static void n_OnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckMandiriPayStatusSuccess (p0);
		}

		IntPtr id_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		/// <summary>
		/// Stack-allocates a one-slot JValue array, since the Java method takes exactly one object
		/// argument, and calls it with CallVoidMethod.
		/// </summary>
		public unsafe void OnCheckMandiriPayStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0)
		{
			if (id_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == IntPtr.Zero)
				id_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckMandiriPayStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for the payment error entry point.
		/// </summary>
		static Delegate cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate GetOnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Forwards a payment error from Java to the managed implementation.
		/// </summary>
		static void n_OnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMandiriPayError (p0);
		}

		IntPtr id_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Resolves the method ID once, using the same error-response descriptor as the status
		/// error method but a different method name.
		/// </summary>
		public unsafe void OnMandiriPayError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onMandiriPayError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for the payment success entry point.
		/// </summary>
		static Delegate cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		static Delegate GetOnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			if (cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Forwards a payment success from Java, passing the payment response along.
		/// </summary>
		static void n_OnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMandiriPaySuccess (p0);
		}

		IntPtr id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		/// <summary>
		/// Calls the Java payment success method on the wrapped object with the response as its
		/// only argument.
		/// </summary>
		public unsafe void OnMandiriPaySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0)
		{
			if (id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == IntPtr.Zero)
				id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNIEnv.GetMethodID (class_ref, "onMandiriPaySuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for the printing error entry point; its shape matches the other error
		/// handlers.
		/// </summary>
		static Delegate cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Forwards a printing error from Java; the argument is the same error response type the
		/// payment callbacks use.
		/// </summary>
		static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingError (p0);
		}

		IntPtr id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Calls the Java printing error method; the descriptor again means one error-response
		/// parameter and a void return.
		/// </summary>
		public unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for the printing success entry point, the only handler whose argument is
		/// not a response type.
		/// </summary>
		static Delegate cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Forwards a printing success from Java, turning the argument into a printer companion
		/// object rather than a response.
		/// </summary>
		static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingSuccess (p0);
		}

		IntPtr id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// The descriptor "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V"
		/// names the printer companion class as the single parameter; if the Java side changes that
		/// type, this string and the parameter type must change together.
		/// </summary>
		public unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			if (id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

	}
}
