/*
 * Connects a Java handler interface that starts Ovo inquiry, payment and void operations and has
 * start, resume and stop entry points. It uses the same two-way scheme as the callback binding.
 * Register strings name Get...Handler methods on ICLOvoHandlerInvoker, which let Java call a
 * managed implementation, and the invoker wraps a Java implementation so managed code can call it.
 * DoOvoVoidPayment is the only method with several arguments: it turns two .NET strings into Java
 * strings that it creates and releases around the call. The three lifecycle methods take no
 * arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Ovo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/interface[@name='ICLOvoHandler']"
	[Register ("com/jalrania/android/sdk/payment/ovo/ICLOvoHandler", "", "Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker")]
	public partial interface ICLOvoHandler : IJavaObject
	{

		/// <summary>
		/// <para>Function to proceed Inquiry Ovo. </para>
		/// </summary>
		[Register ("doOvoInquiry", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoOvoInquiry (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0);

		/// <summary>
		/// <para>Function to proceed payment Ovo.</para>
		/// </summary>
		[Register ("doOvoPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoOvoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoOvoPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0);

		/// <summary>
		/// <para>Function to proceed void Ovo.</para>
		/// </summary>
		[Register ("doOvoVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoOvoVoidPayment (string p0, string p1, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p2);

		/// <summary>
		/// The ()V signature marks a Java method with no parameters and no result, so its invoker
		/// calls CallVoidMethod with no argument array.
		/// </summary>
		[Register ("doResumeOvoHandler", "()V", "GetDoResumeOvoHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoResumeOvoHandler ();

		/// <summary>
		/// Same parameterless void signature as the resume entry.
		/// </summary>
		[Register ("doStartOvoHandler", "()V", "GetDoStartOvoHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoStartOvoHandler ();

		/// <summary>
		/// Same parameterless void signature as the other lifecycle entries.
		/// </summary>
		[Register ("doStopOvoHandler", "()V", "GetDoStopOvoHandlerHandler:Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandlerInvoker, VallaBex")]
		void DoStopOvoHandler ();

	}

	/// <summary>
	/// Managed wrapper for a Java ICLOvoHandler object. Java already defines the type, so no
	/// Java-side class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/ovo/ICLOvoHandler", DoNotGenerateAcw=true)]
	internal class ICLOvoHandlerInvoker : global::Java.Lang.Object, ICLOvoHandler
	{

		/// <summary>
		/// Peer metadata keyed by this interface's JNI name. The static class handle and the
		/// overrides below read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/ovo/ICLOvoHandler", typeof (ICLOvoHandlerInvoker));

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
		/// Global reference to the wrapped object's runtime class. Every method-ID lookup uses it,
		/// and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static ICLOvoHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLOvoHandler> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor runs, so objects that do not implement the Java
		/// handler interface raise an InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.ovo.ICLOvoHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference, then zeroes it so that a repeated Dispose does not delete
		/// it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one, so it
		/// outlives this JNI frame, and is then deleted.
		/// </summary>
		public ICLOvoHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built delegate the runtime uses to send Java doOvoInquiry calls to a managed
		/// implementation.
		/// </summary>
		static Delegate GetDoOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Maps both handles with DoNotTransfer, since the caller keeps them, and calls
		/// DoOvoInquiry on the managed object.
		/// </summary>
		static void n_DoOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoOvoInquiry (p0);
		}
#pragma warning restore 0169

		IntPtr id_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Calls the Java doOvoInquiry, passing Java null when p0 is null, after resolving its
		/// method ID on the first call.
		/// </summary>
		public unsafe void DoOvoInquiry (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			if (id_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doOvoInquiry", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for doOvoPayment, whose argument is a CLPayment rather than a response
		/// object.
		/// </summary>
		static Delegate GetDoOvoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoOvoPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Passes a Java doOvoPayment call and its CLPayment to the managed implementation.
		/// </summary>
		static void n_DoOvoPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoOvoPayment (p0);
		}
#pragma warning restore 0169

		IntPtr id_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_;
		/// <summary>
		/// Calls the Java doOvoPayment with the payment handle through the lazily resolved method
		/// ID.
		/// </summary>
		public unsafe void DoOvoPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0)
		{
			if (id_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doOvoPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
		}

		/// <summary>
		/// Cached delegate for doOvoVoidPayment. Its type takes five pointers: the environment, the
		/// target and three arguments.
		/// </summary>
		static Delegate cb_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry point for Java doOvoVoidPayment calls. JNIEnv.GetString copies each Java string
		/// into a .NET string, and DoNotTransfer leaves the caller's references untouched.
		/// </summary>
		static void n_DoOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third argument is wrapped as a CLPaymentResponse, in the same way as in the
			// single-argument methods.
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DoOvoVoidPayment (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Managed-to-Java direction for the only method with string arguments. The argument order
		/// must follow the signature: the two strings first, then the response.
		/// </summary>
		public unsafe void DoOvoVoidPayment (string p0, string p1, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p2)
		{
			if (id_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doOvoVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// NewString creates a new Java string for each argument as a local reference. These
			// are owned here, unlike the response handle, which stays with its managed wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three slots: the two new strings, then the response handle or Java null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
			// Both local string references are deleted after the call returns, so repeated calls
			// do not pile up local references in the current frame.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_doResumeOvoHandler;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for doResumeOvoHandler. Its type takes only the environment and target
		/// pointers because the method has no parameters.
		/// </summary>
		static Delegate GetDoResumeOvoHandlerHandler ()
		{
			if (cb_doResumeOvoHandler == null)
				cb_doResumeOvoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoResumeOvoHandler);
			return cb_doResumeOvoHandler;
		}

		/// <summary>
		/// Passes a Java doResumeOvoHandler call to the managed implementation.
		/// </summary>
		static void n_DoResumeOvoHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoResumeOvoHandler ();
		}
#pragma warning restore 0169

		IntPtr id_doResumeOvoHandler;
		/// <summary>
		/// Not marked unsafe, because no argument array is needed.
		/// </summary>
		public void DoResumeOvoHandler ()
		{
			if (id_doResumeOvoHandler == IntPtr.Zero)
				id_doResumeOvoHandler = JNIEnv.GetMethodID (class_ref, "doResumeOvoHandler", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doResumeOvoHandler);
		}

		static Delegate cb_doStartOvoHandler;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for doStartOvoHandler, built on the first request.
		/// </summary>
		static Delegate GetDoStartOvoHandlerHandler ()
		{
			if (cb_doStartOvoHandler == null)
				cb_doStartOvoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStartOvoHandler);
			return cb_doStartOvoHandler;
		}

		static void n_DoStartOvoHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStartOvoHandler ();
		}
#pragma warning restore 0169

		IntPtr id_doStartOvoHandler;
		/// <summary>
		/// Calls the Java doStartOvoHandler with no arguments once its method ID is known.
		/// </summary>
		public void DoStartOvoHandler ()
		{
			if (id_doStartOvoHandler == IntPtr.Zero)
				id_doStartOvoHandler = JNIEnv.GetMethodID (class_ref, "doStartOvoHandler", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doStartOvoHandler);
		}

		static Delegate cb_doStopOvoHandler;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for doStopOvoHandler, built on the first request.
		/// </summary>
		static Delegate GetDoStopOvoHandlerHandler ()
		{
			if (cb_doStopOvoHandler == null)
				cb_doStopOvoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopOvoHandler);
			return cb_doStopOvoHandler;
		}

		static void n_DoStopOvoHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStopOvoHandler ();
		}
#pragma warning restore 0169

		IntPtr id_doStopOvoHandler;
		/// <summary>
		/// Calls the Java doStopOvoHandler, resolving its method ID on the first call.
		/// </summary>
		public void DoStopOvoHandler ()
		{
			if (id_doStopOvoHandler == IntPtr.Zero)
				id_doStopOvoHandler = JNIEnv.GetMethodID (class_ref, "doStopOvoHandler", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doStopOvoHandler);
		}

	}
}
