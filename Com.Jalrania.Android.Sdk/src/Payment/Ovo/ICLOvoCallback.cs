/*
 * Connects a Java callback interface for Ovo inquiry, payment and void results with .NET code, in
 * both directions. When a managed class implementing ICLOvoCallback is handed to Java, the runtime
 * uses the handler name in each Register attribute to find a Get...Handler method on
 * ICLOvoCallbackInvoker. The delegate that method returns turns the incoming JNI handles into
 * managed objects and calls the managed implementation. When Java supplies its own callback
 * object, ICLOvoCallbackInvoker wraps it and forwards each interface call through JNI to the Java
 * method with the same signature. Every callback takes exactly one response object and returns
 * nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Ovo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/interface[@name='CLOvoCallback']"
	[Register ("com/jalrania/android/sdk/payment/ovo/CLOvoCallback", "", "Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker")]
	public partial interface ICLOvoCallback : IJavaObject
	{

		/// <summary>
		/// <para>Callback when Ovo Inquiry produce error. </para>
		/// </summary>
		[Register ("onOvoInquiryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoInquiryError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// <para>Callback when Ovo Inquiry is successed.</para>
		/// </summary>
		[Register ("onOvoInquirySuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoInquirySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <summary>
		/// <para>Callback when Ovo Payment produce error. </para>
		/// </summary>
		[Register ("onOvoPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// <para>Callback when Ovo Payment is successed.</para>
		/// </summary>
		[Register ("onOvoPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <summary>
		/// <para>Callback when Ovo Void produce error. </para>
		/// </summary>
		[Register ("onOvoVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoVoidPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0);

		/// <summary>
		/// <para>Callback when Ovo Void is successed.</para>
		/// </summary>
		[Register ("onOvoVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallbackInvoker, VallaBex")]
		void OnOvoVoidPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0);

	}

	/// <summary>
	/// Managed wrapper around a Java object that implements the callback interface.
	/// DoNotGenerateAcw stops the build from emitting a Java-side class for it, because the Java
	/// type it stands for already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/ovo/CLOvoCallback", DoNotGenerateAcw=true)]
	internal class ICLOvoCallbackInvoker : global::Java.Lang.Object, ICLOvoCallback
	{

		/// <summary>
		/// Peer metadata keyed by the JNI type name and this invoker type. The static class handle,
		/// the JniPeerMembers override and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/ovo/CLOvoCallback", typeof (ICLOvoCallbackInvoker));

		/// <summary>
		/// Handle of the interface's Java class, used by Validate for its instance-of check. It is
		/// shared by all instances and, unlike class_ref, Dispose never deletes it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the shared peer metadata for this wrapper type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands class_ref, the runtime class of the wrapped object rather than the interface
		/// class, to the base as its threshold class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is ICLOvoCallbackInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class. It is created in the constructor and
		/// released in Dispose, and every method-ID lookup below resolves against it, so it must
		/// stay valid for as long as calls are made.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle. The transfer value decides whether the
		/// wrapper takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static ICLOvoCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLOvoCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement the Java
		/// interface is rejected here with an InvalidCastException that names both types, so no
		/// wrapper is ever built around such an object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.ovo.CLOvoCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base disposes the object handle. Setting it to
		/// zero afterwards makes a second Dispose skip the delete instead of freeing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
		/// The constructor therefore promotes it to a global reference for class_ref and deletes
		/// the local one at once.
		/// </summary>
		public ICLOvoCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls of onOvoInquiryError. It stays null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the interface's Register attribute and called when a managed implementation is
		/// registered with Java. It builds the JNINativeWrapper delegate around n_OnOvoInquiryError
		/// on the first request and returns the cached delegate after that.
		/// </summary>
		static Delegate GetOnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry point for Java calls to onOvoInquiryError. Both handles are mapped to managed
		/// objects with DoNotTransfer, because the references belong to the calling JNI frame, and
		/// the call is then passed to the managed implementation.
		/// </summary>
		static void n_OnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoInquiryError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onOvoInquiryError. It is looked up on the first call of each instance and
		/// reused afterwards; zero means it has not been resolved yet.
		/// </summary>
		IntPtr id_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Managed-to-Java direction. The argument's handle, or IntPtr.Zero (Java null) when p0 is
		/// null, goes into a one-slot stack-allocated JValue array, and the void Java method is
		/// invoked on the wrapped object. The signature string must match the Java declaration
		/// exactly, or the method-ID lookup fails.
		/// </summary>
		public unsafe void OnOvoInquiryError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoInquiryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onOvoInquirySuccess, built and reused in the same way as the
		/// inquiry-error delegate.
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
		/// Passes a Java onOvoInquirySuccess call to managed code, wrapping the CLPaymentResponse
		/// handle without taking ownership of it.
		/// </summary>
		static void n_OnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoInquirySuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Calls the Java onOvoInquirySuccess with the response handle, or Java null, after
		/// resolving the method ID once per instance.
		/// </summary>
		public unsafe void OnOvoInquirySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoInquirySuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onOvoPaymentError, which shares the CLErrorResponse argument type
		/// with the inquiry error.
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
		/// Passes a Java onOvoPaymentError call, with its error object, to the managed
		/// implementation.
		/// </summary>
		static void n_OnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoPaymentError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Calls the Java onOvoPaymentError, passing Java null when p0 is null.
		/// </summary>
		public unsafe void OnOvoPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onOvoPaymentSuccess, built on the first request only.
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
		/// Passes a Java onOvoPaymentSuccess call and its CLPaymentResponse to the managed
		/// implementation.
		/// </summary>
		static void n_OnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoPaymentSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Calls the Java onOvoPaymentSuccess through the lazily resolved method ID.
		/// </summary>
		public unsafe void OnOvoPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onOvoVoidPaymentError.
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
		/// Passes a Java onOvoVoidPaymentError call to managed code without taking ownership of
		/// either handle.
		/// </summary>
		static void n_OnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoVoidPaymentError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Calls the Java onOvoVoidPaymentError with the error handle, or Java null.
		/// </summary>
		public unsafe void OnOvoVoidPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onOvoVoidPaymentSuccess. This is the only callback whose argument is
		/// a CLVoidResponse from the voidpayment package.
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
		/// Wraps the CLVoidResponse handle and passes the call to the managed implementation.
		/// </summary>
		static void n_OnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoVoidPaymentSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		/// <summary>
		/// Calls the Java onOvoVoidPaymentSuccess. Its signature names the voidpayment response
		/// class, so it differs from the other success methods.
		/// </summary>
		public unsafe void OnOvoVoidPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse p0)
		{
			if (id_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == IntPtr.Zero)
				id_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNIEnv.GetMethodID (class_ref, "onOvoVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_, __args);
		}

	}
}
