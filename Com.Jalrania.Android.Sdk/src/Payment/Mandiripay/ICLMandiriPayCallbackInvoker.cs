/*
 * Lets managed code hold a Java object that implements the callback interface and call it as the
 * C# interface, and lets Java call into managed implementations of the same interface. For calls
 * from C#, each interface method looks up its Java method ID once per wrapper and caches it,
 * places its single argument in a stack-allocated JValue, and calls the Java method through JNI.
 * For calls from Java, the static n_ methods are native entry points: they turn the raw JNI
 * handles back into managed objects and forward to the managed implementation, and the Get…Handler
 * methods hand out cached delegates for them. The constructor captures a global reference to the
 * wrapped object's Java class, every method ID lookup uses it, and Dispose releases it.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Payment;

namespace Com.Jalrania.Android.Sdk.Payment.Mandiripay {
	/// <summary>
	/// Binds this class to the Java callback interface name; DoNotGenerateAcw=true means no Java
	/// wrapper class is produced for it, because it only wraps Java objects that already exist.
	/// </summary>
	[Register ("com/jalrania/android/sdk/payment/mandiripay/CLMandiriPayCallback", DoNotGenerateAcw=true)]
	internal class ICLMandiriPayCallbackInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback {
		/// <summary>
		/// Shared JNI metadata for the Java interface type, created once for all instances;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/mandiripay/CLMandiriPayCallback", typeof (ICLMandiriPayCallbackInvoker));

		/// <summary>
		/// Static handle for the interface class itself, used only by Validate for the instance-of
		/// check, as opposed to the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete Java class of the wrapped object that the constructor captured, not
		/// the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// zeroed by Dispose; every method ID lookup below resolves against it, so it has to stay
		/// valid while any interface method can still be called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a JNI handle; transfer decides whether the wrapper takes
		/// ownership of that JNI reference.
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException, naming both types, before any
		/// wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.mandiripay.CLMandiriPayCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base object releases its own handle, and zeroes
		/// the field so a second Dispose does not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame, so
		/// it is promoted to a global reference for the wrapper's lifetime and the local one is
		/// freed at once so it does not hold a slot in the local reference table.
		/// </summary>
		public ICLMandiriPayCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Delegate for the status-check error entry point, created on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// The cast to Action&lt;IntPtr, IntPtr, IntPtr&gt; fixes the native shape: the JNI
		/// environment, the Java this, and one object argument.
		/// </summary>
		static Delegate GetOnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry from Java: both handles use DoNotTransfer because the JNI references belong to the
		/// calling frame; the managed this and the error response are looked up and the call is
		/// forwarded to the managed implementation.
		/// </summary>
		static void n_OnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckMandiriPayStatusError (p0);
		}

		/// <summary>
		/// Method ID cache for this wrapper; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// The JNI descriptor "(Lcom/jalrania/android/sdk/CLErrorResponse;)V" reads as one
		/// parameter of that class and a void return; it must match the Java method exactly or
		/// GetMethodID fails.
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
		/// Cached delegate for the status-check success entry point, built on first use like the
		/// others.
		/// </summary>
		static Delegate cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		static Delegate GetOnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			if (cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Same forwarding as the error entry point, except the argument is turned into a payment
		/// response rather than an error response.
		/// </summary>
		static void n_OnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckMandiriPayStatusSuccess (p0);
		}

		IntPtr id_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		/// <summary>
		/// Calls the Java status-check success method on the wrapped object, passing the response
		/// as the one JNI argument.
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
		/// Forwards a payment error raised by Java to the managed implementation, passing the
		/// handles as DoNotTransfer.
		/// </summary>
		static void n_OnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMandiriPayError (p0);
		}

		IntPtr id_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Looks up the Java payment error method by name and descriptor on first call and invokes
		/// it with the error response.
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
		/// Forwards a payment success raised by Java to the managed implementation, passing the
		/// response object.
		/// </summary>
		static void n_OnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMandiriPaySuccess (p0);
		}

		IntPtr id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		/// <summary>
		/// The last of the four interface methods; it follows the same lazy lookup, single-argument
		/// packing and void JNI call as the three above.
		/// </summary>
		public unsafe void OnMandiriPaySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0)
		{
			if (id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == IntPtr.Zero)
				id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNIEnv.GetMethodID (class_ref, "onMandiriPaySuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_, __args);
		}

	}
}
