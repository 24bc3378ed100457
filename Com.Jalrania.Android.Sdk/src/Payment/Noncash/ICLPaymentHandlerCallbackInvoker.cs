/*
 * Wraps Java objects that implement two Java interfaces so managed code can call them, and carries
 * calls made from Java into managed implementations. Each invoker checks the incoming handle
 * against the interface class and keeps a global reference to the object's runtime class. On the
 * first call to each method it looks up the JNI method ID, caches it, and calls the method with
 * CallVoidMethod. The static n_ methods work in the other direction: they find the managed object
 * for the Java receiver, convert each argument without taking ownership of its reference, and call
 * the interface method, while the Get...Handler methods create and cache the delegates for them.
 * Java strings passed out are created as local references and deleted once the call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Jalrania.Android.Sdk.Payment.Noncash {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='CLPaymentHandlerCallback']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/CLPaymentHandlerCallback", DoNotGenerateAcw=true)]
	internal class ICLPaymentHandlerCallbackInvoker : Java.Lang.Object, ICLPaymentHandlerCallback {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface class.
		/// Every method ID below is looked up on it, so it must be set before any interface call.
		/// It stays valid until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference for the Java interface itself, read from _members. Validate checks
		/// incoming handles against it, while class_ref holds the concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class the shared member table built in _members at the bottom of this
		/// class.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete class, class_ref, rather than the interface class held by
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Resolves to the managed type registered in _members, which is this invoker class.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves the handle through the runtime's peer lookup, so a managed object already tied
		/// to the handle may come back instead of a new invoker. The transfer argument says who
		/// owns the reference passed in.
		/// </summary>
		public static ICLPaymentHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICLPaymentHandlerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call. A handle of the wrong Java type therefore
		/// throws InvalidCastException before the base object ever takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.noncash.CLPaymentHandlerCallback"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first and only then lets the base class release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef, so the same global
			// reference is not deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validation runs before the base constructor, and by the time the body runs Handle is
		/// set, which the class lookup below needs.
		/// </summary>
		public ICLPaymentHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which JNI frees when the current native
			// frame ends. Promoting it to a global reference lets class_ref outlive this frame,
			// and the local reference is dropped at once so it does not hold a slot in the local
			// reference table.
			IntPtr jlr = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jlr);
			JNIEnv.DeleteLocalRef (jlr);
		}

		/// <summary>
		/// Shared by all instances; it stays null until the first handler request.
		/// </summary>
		static Delegate cb_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Builds the delegate once through JNINativeWrapper.CreateDelegate and returns that same
		/// delegate on every later request. The static field keeps it reachable for as long as the
		/// type is loaded.
		/// </summary>
		static Delegate GetOnConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. jnienv is the calling thread's environment,
		/// native__this is the Java receiver and native_p0 is the argument, all borrowed
		/// references.
		/// </summary>
		static void n_OnConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the references owned by the Java caller, so the wrappers made
			// here do not delete them. __this is the managed object that implements the interface
			// for that Java object.
			ICLPaymentHandlerCallback __this = Java.Lang.Object.GetObject<ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPaymentResponse p0 = Java.Lang.Object.GetObject<CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConfirmDebitTransfer (p0);
		}

		/// <summary>
		/// Per-instance cache where IntPtr.Zero means not yet looked up. The ID comes from this
		/// object's own class_ref, not from a class shared with other instances.
		/// </summary>
		IntPtr id_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnConfirmDebitTransfer (CLPaymentResponse p0)
		{
			// In the signature, L...; marks an object type and V a void return. It must match the
			// Java method exactly, or GetMethodID finds no method.
			if (id_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onConfirmDebitTransfer", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// The argument array lives on the stack only for the length of this call, with one
			// slot per parameter in declaration order.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually, so the Java object's own implementation of
			// onConfirmDebitTransfer runs.
			JNIEnv.CallVoidMethod  (Handle, id_onConfirmDebitTransfer_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		/// <summary>
		/// Same caching scheme as the other handlers, but the delegate takes four pointers:
		/// environment, receiver, error response and message.
		/// </summary>
		static Delegate GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler ()
		{
			if (cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == null)
				cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_);
			return cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// The object argument is wrapped as a managed peer, and the Java string is read into a
		/// managed string. The Java caller keeps ownership of both references.
		/// </summary>
		static void n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ICLPaymentHandlerCallback __this = Java.Lang.Object.GetObject<ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLErrorResponse p0 = Java.Lang.Object.GetObject<CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentError (p0, p1);
		}

		IntPtr id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		public unsafe void OnPaymentError (CLErrorResponse p0, string p1)
		{
			if (id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V");
			// The managed string is copied into a new Java string as a local reference, which this
			// method owns and must delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Slot 0 holds the error response and slot 1 holds the message, matching
			// "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// Both arguments go through one call, so the error response and its message reach Java
			// together.
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_, __args);
			// Deleting the local reference straight after the call stops repeated calls from
			// filling the local reference table when they run inside a long native frame.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Delegate for onPaymentSuccess, created on the first request and reused afterwards.
		/// </summary>
		static Delegate GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandlerCallback __this = Java.Lang.Object.GetObject<ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPaymentResponse p0 = Java.Lang.Object.GetObject<CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentSuccess (p0);
		}

		IntPtr id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnPaymentSuccess (CLPaymentResponse p0)
		{
			// Looked up lazily like the other method IDs. The one-argument signature is why __args
			// needs a single slot.
			if (id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Delegate for onPrinterError, which carries only the error response and no message,
		/// unlike onPaymentError.
		/// </summary>
		static Delegate GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandlerCallback __this = Java.Lang.Object.GetObject<ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLErrorResponse p0 = Java.Lang.Object.GetObject<CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterError (p0);
		}

		IntPtr id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnPrinterError (CLErrorResponse p0)
		{
			if (id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Delegate for onPrinterSuccess, whose argument type lives in the printer companion
		/// package.
		/// </summary>
		static Delegate GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandlerCallback __this = Java.Lang.Object.GetObject<ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The companion type is written with its full namespace because it lives outside this
			// namespace.
			Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterSuccess (p0);
		}

		IntPtr id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		public unsafe void OnPrinterSuccess (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			if (id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		static Delegate cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		/// <summary>
		/// Delegate for onProvideSignatureRequest, which takes the same CLPaymentResponse argument
		/// as the success and debit callbacks.
		/// </summary>
		static Delegate GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandlerCallback __this = Java.Lang.Object.GetObject<ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPaymentResponse p0 = Java.Lang.Object.GetObject<CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProvideSignatureRequest (p0);
		}

		IntPtr id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnProvideSignatureRequest (CLPaymentResponse p0)
		{
			// Each callback caches its own ID, even when two callbacks share a signature, because
			// the method name is part of the lookup.
			if (id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		static Delegate cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Delegate for onReaderError, following the same one-argument pattern as onPrinterError.
		/// </summary>
		static Delegate GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandlerCallback __this = Java.Lang.Object.GetObject<ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLErrorResponse p0 = Java.Lang.Object.GetObject<CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderError (p0);
		}

		IntPtr id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnReaderError (CLErrorResponse p0)
		{
			if (id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		/// <summary>
		/// Delegate for onReaderSuccess, whose argument is the reader companion object.
		/// </summary>
		static Delegate GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		static void n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandlerCallback __this = Java.Lang.Object.GetObject<ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderSuccess (p0);
		}

		IntPtr id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		public unsafe void OnReaderSuccess (Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			if (id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

		static Delegate cb_onRemoveCard_Ljava_lang_String_;
		/// <summary>
		/// Delegate for the only callback in this interface whose sole argument is a string.
		/// </summary>
		static Delegate GetOnRemoveCard_Ljava_lang_String_Handler ()
		{
			if (cb_onRemoveCard_Ljava_lang_String_ == null)
				cb_onRemoveCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemoveCard_Ljava_lang_String_);
			return cb_onRemoveCard_Ljava_lang_String_;
		}

		static void n_OnRemoveCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandlerCallback __this = Java.Lang.Object.GetObject<ICLPaymentHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No managed peer is made for the string; its characters are copied into a managed
			// string, and the reference stays with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoveCard (p0);
		}

		IntPtr id_onRemoveCard_Ljava_lang_String_;
		public unsafe void OnRemoveCard (string p0)
		{
			if (id_onRemoveCard_Ljava_lang_String_ == IntPtr.Zero)
				id_onRemoveCard_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRemoveCard", "(Ljava/lang/String;)V");
			// Creates a Java string as a local reference owned by this method for the length of
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRemoveCard_Ljava_lang_String_, __args);
			// Frees the string made above, while the object handle and method ID stay cached.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type. It is static and shared by all
		/// instances, and JniPeerMembers, java_class_ref and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/noncash/CLPaymentHandlerCallback", typeof (ICLPaymentHandlerCallbackInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLConfirmPaymentPresenter']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/ICLConfirmPaymentPresenter", DoNotGenerateAcw=true)]
	internal class ICLConfirmPaymentPresenterInvoker : Java.Lang.Object, ICLConfirmPaymentPresenter {
		/// <summary>
		/// Plays the same role as in the callback invoker: a global reference to the wrapped
		/// object's runtime class, cleared by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class for the presenter, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ICLConfirmPaymentPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICLConfirmPaymentPresenter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Applies the same instance check as above, this time against the presenter interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.noncash.ICLConfirmPaymentPresenter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Same release order as the callback invoker: class reference first, then the base
			// handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same order as before: validate, let the base take the handle, then promote the class
		/// reference to global.
		/// </summary>
		public ICLConfirmPaymentPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jlr = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jlr);
			JNIEnv.DeleteLocalRef (jlr);
		}

		static Delegate cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
		/// <summary>
		/// The delegate takes five pointers: environment, receiver and the three arguments of
		/// doConfirmPayment.
		/// </summary>
		static Delegate GetDoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_Handler ()
		{
			if (cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ == null)
				cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_);
			return cb_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
		}

		/// <summary>
		/// The first and third arguments are read into managed strings and the middle one is
		/// wrapped as a CLPayment peer, keeping the Java order String, CLPayment, String.
		/// </summary>
		static void n_DoConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ICLConfirmPaymentPresenter __this = Java.Lang.Object.GetObject<ICLConfirmPaymentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CLPayment p1 = Java.Lang.Object.GetObject<CLPayment> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DoConfirmPayment (p0, p1, p2);
		}

		IntPtr id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_;
		public unsafe void DoConfirmPayment (string p0, CLPayment p1, string p2)
		{
			// The signature lists String, CLPayment, String and then V for a void return; changing
			// any parameter means changing this string to match.
			if (id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ == IntPtr.Zero)
				id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doConfirmPayment", "(Ljava/lang/String;Lcom/jalrania/android/sdk/CLPayment;Ljava/lang/String;)V");
			// Both strings are converted before the argument array is filled, so their slots can
			// hold Java references. Slot 1 takes the CLPayment peer directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Three slots, one for each parameter in the signature and in the same order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_doConfirmPayment_Ljava_lang_String_Lcom_jalrania_android_sdk_CLPayment_Ljava_lang_String_, __args);
			// Both Java strings made above are local references owned here, so each is deleted
			// after the call. p1 was not created here and is left alone.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Binds the presenter interface's Java name to this invoker; it is static and shared by
		/// every instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/noncash/ICLConfirmPaymentPresenter", typeof (ICLConfirmPaymentPresenterInvoker));
	}

}
