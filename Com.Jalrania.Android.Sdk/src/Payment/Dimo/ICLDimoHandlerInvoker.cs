/*
 * Wraps a Java object that implements ICLDimoHandler so managed code can call it through the
 * interface. The constructor first checks that the handle is an instance of the interface class,
 * then keeps a global reference to the object's concrete class in class_ref. Each public method
 * looks up its JNI method ID against class_ref on first use, caches it per instance and calls
 * through JNIEnv.CallVoidMethod. The static n_ methods handle calls from Java: each resolves the
 * managed peer and forwards the call to the matching interface method. Dispose releases the class
 * reference before the base releases the object handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Com.Jalrania.Android.Sdk.Payment.Dimo {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/dimo/ICLDimoHandler", DoNotGenerateAcw=true)]
	internal partial class ICLDimoHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler {

		/// <summary>
		/// Shared by every instance and keyed by the interface's JNI name; java_class_ref and
		/// ThresholdType are both read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/payment/dimo/ICLDimoHandler", typeof (ICLDimoHandlerInvoker));

		/// <summary>
		/// The interface class itself, used only by Validate. It differs from class_ref, which is
		/// the concrete runtime class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class, not the interface class held in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference owned by this instance: it is set in the constructor, deleted in
		/// Dispose and is IntPtr.Zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already registered for the handle, or creates one; transfer
		/// says whether ownership of the handle passes to the wrapper. The new modifier hides the
		/// base GetObject so the result is typed as ICLDimoHandler.
		/// </summary>
		public static new ICLDimoHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLDimoHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle to an object that does not
		/// implement the interface throws InvalidCastException before any wrapper state is set. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.dimo.ICLDimoHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is non-zero and then zeroes it, so a
		/// second Dispose deletes nothing; the base call then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only until the current JNI call
		/// returns. The constructor promotes it to a global reference so class_ref outlives this
		/// call, then frees the local one so it does not stay in the local reference table.
		/// </summary>
		public unsafe ICLDimoHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that backs the Java-side doCancelDimo.
		/// JNINativeWrapper.CreateDelegate wraps the static n_ method so it can be invoked across
		/// the JNI boundary.
		/// </summary>
		static Delegate GetDoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv, the Java receiver and the argument handle. Both
		/// handles are looked up with DoNotTransfer because JNI still owns these references for the
		/// call, and the call is forwarded to the managed implementation.
		/// </summary>
		static void n_DoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoCancelDimo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// IntPtr.Zero means the ID has not been looked up yet; it is cached per instance because
		/// it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		/// <summary>
		/// The signature string must match the Java method exactly: one CLDimoResponse argument and
		/// a void return. A null p0 is passed as a zero handle, which Java receives as null;
		/// stackalloc reserves the single JValue slot.
		/// </summary>
		public unsafe void DoCancelDimo (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			if (id_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "doCancelDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		static Delegate cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		static Delegate GetDoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Follows the same Java-to-managed path as the cancel entry point, forwarding to
		/// DoCheckDimoStatus.
		/// </summary>
		static void n_DoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckDimoStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		/// <summary>
		/// Same call pattern as DoCancelDimo with the Java method doCheckDimoStatus; the signature
		/// again expects a single CLDimoResponse.
		/// </summary>
		public unsafe void DoCheckDimoStatus (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			if (id_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckDimoStatus", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		static Delegate cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Resolves the receiver and the response without taking ownership and forwards them to
		/// DoPrintDimo.
		/// </summary>
		static void n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintDimo (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		/// <summary>
		/// Calls the Java doPrintDimo with one CLDimoResponse; a null argument reaches Java as
		/// null.
		/// </summary>
		public unsafe void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			if (id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
				cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintQR_Landroid_graphics_Bitmap_);
			return cb_doPrintQR_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The argument is resolved as an Android Bitmap rather than an SDK type before it is
		/// forwarded to DoPrintQR.
		/// </summary>
		static void n_DoPrintQR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintQR (p0);
		}
#pragma warning restore 0169

		IntPtr id_doPrintQR_Landroid_graphics_Bitmap_;
		/// <summary>
		/// The signature uses the platform class android/graphics/Bitmap, so this lookup depends
		/// only on the Android framework type and on no SDK class.
		/// </summary>
		public unsafe void DoPrintQR (global::Android.Graphics.Bitmap p0)
		{
			if (id_doPrintQR_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintQR_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintQR", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doPrintQR_Landroid_graphics_Bitmap_, __args);
		}

		static Delegate cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// CLPayment is resolved from the argument handle without taking ownership, then passed to
		/// DoProceedDimoPayment.
		/// </summary>
		static void n_DoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLPayment p0 = global::Java.Lang.Object.GetObject<CLPayment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedDimoPayment (p0);
		}
#pragma warning restore 0169

		IntPtr id_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_;
		/// <summary>
		/// The signature names com/jalrania/android/sdk/CLPayment, which lives in the sdk package
		/// and not in the payment package used by CLDimoResponse; if the Java class moves, this
		/// string must change with it.
		/// </summary>
		public unsafe void DoProceedDimoPayment (CLPayment p0)
		{
			if (id_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedDimoPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
		}

		/// <summary>
		/// The no-argument callbacks use Action&lt;IntPtr, IntPtr&gt;, because JNI passes only the
		/// environment and the receiver.
		/// </summary>
		static Delegate cb_doResumeDimoHandler;
#pragma warning disable 0169
		static Delegate GetDoResumeDimoHandlerHandler ()
		{
			if (cb_doResumeDimoHandler == null)
				cb_doResumeDimoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoResumeDimoHandler);
			return cb_doResumeDimoHandler;
		}

		/// <summary>
		/// Takes no argument handle; it only resolves the receiver and calls DoResumeDimoHandler.
		/// </summary>
		static void n_DoResumeDimoHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoResumeDimoHandler ();
		}
#pragma warning restore 0169

		IntPtr id_doResumeDimoHandler;
		/// <summary>
		/// Signature "()V": no arguments, so no JValue array is built and the overload without
		/// arguments is called.
		/// </summary>
		public void DoResumeDimoHandler ()
		{
			if (id_doResumeDimoHandler == IntPtr.Zero)
				id_doResumeDimoHandler = JNIEnv.GetMethodID (class_ref, "doResumeDimoHandler", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doResumeDimoHandler);
		}

		/// <summary>
		/// Cached in the same way as the other callback delegates, for the Java doStartDimoHandler.
		/// </summary>
		static Delegate cb_doStartDimoHandler;
#pragma warning disable 0169
		static Delegate GetDoStartDimoHandlerHandler ()
		{
			if (cb_doStartDimoHandler == null)
				cb_doStartDimoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStartDimoHandler);
			return cb_doStartDimoHandler;
		}

		/// <summary>
		/// Forwards a Java call to the managed DoStartDimoHandler.
		/// </summary>
		static void n_DoStartDimoHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStartDimoHandler ();
		}
#pragma warning restore 0169

		IntPtr id_doStartDimoHandler;
		/// <summary>
		/// Looks up doStartDimoHandler against class_ref on first use, then calls it with no
		/// arguments.
		/// </summary>
		public void DoStartDimoHandler ()
		{
			if (id_doStartDimoHandler == IntPtr.Zero)
				id_doStartDimoHandler = JNIEnv.GetMethodID (class_ref, "doStartDimoHandler", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doStartDimoHandler);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed doStopDimoHandler path.
		/// </summary>
		static Delegate cb_doStopDimoHandler;
#pragma warning disable 0169
		static Delegate GetDoStopDimoHandlerHandler ()
		{
			if (cb_doStopDimoHandler == null)
				cb_doStopDimoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopDimoHandler);
			return cb_doStopDimoHandler;
		}

		/// <summary>
		/// Resolves the managed peer for the Java receiver and calls its DoStopDimoHandler.
		/// </summary>
		static void n_DoStopDimoHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStopDimoHandler ();
		}
#pragma warning restore 0169

		IntPtr id_doStopDimoHandler;
		/// <summary>
		/// Caches the method ID on first use, like the other methods; class_ref must still be
		/// valid, so this should not be called after Dispose has zeroed it.
		/// </summary>
		public void DoStopDimoHandler ()
		{
			if (id_doStopDimoHandler == IntPtr.Zero)
				id_doStopDimoHandler = JNIEnv.GetMethodID (class_ref, "doStopDimoHandler", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doStopDimoHandler);
		}

	}
}
