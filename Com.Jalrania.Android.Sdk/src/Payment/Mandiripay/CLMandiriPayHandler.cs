/*
 * Exposes an existing Java payment-handler class to managed code and lets managed subclasses
 * override its Java methods. A call from C# to a method such as DoStartMandiriPayHandler puts each
 * argument's JNI handle into a stack array and runs the Java method, found by name and signature
 * through the shared _members table. A call from Java into a method that a managed subclass
 * overrides arrives at a static n_ callback instead. That callback turns the raw handles back into
 * managed wrappers and calls the virtual C# method. Each callback is reached through a delegate
 * that is created on first use and cached in a static field; its getter is named in the method's
 * Register attribute. A constructor must create the Java instance before any other member is used,
 * because every call runs against this object's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Com.Jalrania.Android.Sdk.Payment;
using Android.Content;
using Com.Jalrania.Android.Sdk.Payment.Location;
using Android.App;
using Android.OS;
using Com.Jalrania.Android.Sdk.Printing;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Companion.Printer;

namespace Com.Jalrania.Android.Sdk.Payment.Mandiripay {
	/// <summary>
	/// Maps this managed type to the Java class with this JNI name. DoNotGenerateAcw=true means no
	/// Java wrapper class is produced for this type, because the Java class already exists in the
	/// bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/mandiripay/CLMandiriPayHandler", DoNotGenerateAcw=true)]
	public class CLMandiriPayHandler : Com.Jalrania.Android.Sdk.Payment.CLBaseRequestHandler, Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater, IJavaObject, IDisposable, ICLMandiriPayCallback, ICLMandiriPayHandler, Com.Jalrania.Android.Sdk.Printing.ICLPrinterService {
		/// <summary>
		/// Lookup table for this Java class, created once when the type is initialised and shared
		/// by every instance. All constructors and method calls in this class find their Java
		/// methods through it. The Type argument ties the table to this managed type, so a managed
		/// subclass can be told apart from this class at call time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/mandiripay/CLMandiriPayHandler", typeof (CLMandiriPayHandler));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same table so it never differs from the
		/// class the methods are looked up in.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this class's own table rather than the base's, so code in CLBaseRequestHandler
		/// resolves methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class a call belongs to. When
		/// the instance's managed type is a subclass, a call made here can then go directly to this
		/// class's Java method instead of looping back into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that counts as "this class" for that check; any other runtime type is
		/// treated as a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example one passed in
		/// from Java. transfer says whether this wrapper takes over the reference or only borrows
		/// it. The constructor creates no Java object.
		/// </summary>
		protected CLMandiriPayHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI signature lists three object parameters (Activity, Bundle, ICLMandiriPayService)
		/// and a void return (V). It must match a Java constructor exactly, or the lookup fails at
		/// run time.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/mandiripay/ICLMandiriPayService;)V", "")]
		public unsafe CLMandiriPayHandler (global::Android.App.Activity context, global::Android.OS.Bundle bundle, global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService mandiriPayService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the Java object already exists and the runtime
			// is attaching this managed peer to it. Returning here keeps a second Java instance
			// from being created.
			if (Handle != IntPtr.Zero)
				return;

			// The same signature as in the Register attribute. It selects which Java constructor
			// the next steps run.
			const string __id = "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/mandiripay/ICLMandiriPayService;)V";
			try {
				// One slot per constructor parameter, in signature order. stackalloc keeps the
				// array off the heap; it lives only until this constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is passed as a zero handle, which Java receives as null.
				// Otherwise the wrapper is cast to Java.Lang.Object only to read its JNI handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((Java.Lang.Object) bundle).Handle);
				__args [2] = new JniArgumentValue ((mandiriPayService == null) ? IntPtr.Zero : ((Java.Lang.Object) mandiriPayService).Handle);
				// First of two creation steps. It allocates the Java object and returns its
				// reference. It is given the actual runtime type, so a managed subclass is created
				// against its own registration rather than this class's.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// This wrapper takes over the returned local reference before the Java constructor
				// runs. If the Java constructor calls an overridden method, the callback can then
				// find this managed peer. Swapping this line with the next would leave such
				// callbacks without a peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second step: runs the Java constructor chosen by __id on the new object, with
				// the same argument array.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The arguments' managed wrappers must not be collected while Java still uses
				// their raw handles. Placing these calls in finally keeps the wrappers alive even
				// when construction throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (mandiriPayService);
			}
		}

		/// <summary>
		/// Two-argument overload with no Bundle. Its signature has two object parameters, so it
		/// binds to a different Java constructor than the three-argument one.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/mandiripay/ICLMandiriPayService;)V", "")]
		public unsafe CLMandiriPayHandler (global::Android.App.Activity context, global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.ICLMandiriPayService mandiriPayService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the other constructor: an already-set handle means the Java
			// side created the object first.
			if (Handle != IntPtr.Zero)
				return;

			// Must match a Java constructor that takes exactly an Activity and an
			// ICLMandiriPayService.
			const string __id = "(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/mandiripay/ICLMandiriPayService;)V";
			try {
				// Two slots: index 0 holds the Activity and index 1 the service, matching their
				// order in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((mandiriPayService == null) ? IntPtr.Zero : ((Java.Lang.Object) mandiriPayService).Handle);
				// Same two-step creation as the three-argument constructor. SetHandle must come
				// between the two steps for the same reason.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only two arguments need keeping alive here, since this overload has no Bundle.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (mandiriPayService);
			}
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed path of doCheckMandiriPayStatus. It stays null
		/// until the runtime first asks for it.
		/// </summary>
		static Delegate cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this getter by the name given in the Register attribute below, when
		/// it binds Java native methods for a managed subclass. The compiler sees no caller, hence
		/// the warning suppression around it.
		/// </summary>
		static Delegate GetDoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			// Builds the delegate on first request and reuses it afterwards. The Action shape is
			// JNI environment, Java "this" and one object argument, matching the n_ method below.
			if (cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Entry point when Java calls doCheckMandiriPayStatus on an object whose managed type
		/// overrides it. With DoNotTransfer, both GetObject calls only borrow the incoming
		/// references, which still belong to the JNI call.
		/// </summary>
		static void n_DoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mandiriPayResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse mandiriPayResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_mandiriPayResponse, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the subclass override runs rather than this class's body.
			__this.DoCheckMandiriPayStatus (mandiriPayResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links the Java name, the JNI signature and the callback getter. Overriding this method
		/// in a subclass is what routes Java calls through n_DoCheckMandiriPayStatus_… above.
		/// </summary>
		[Register ("doCheckMandiriPayStatus", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetDoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler")]
		public virtual unsafe void DoCheckMandiriPayStatus (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse mandiriPayResponse)
		{
			// The lookup key is the Java method name and its JNI signature joined by a dot. Here
			// that means one CLMandiriPayResponse parameter and a void return.
			const string __id = "doCheckMandiriPayStatus.(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mandiriPayResponse == null) ? IntPtr.Zero : ((Java.Lang.Object) mandiriPayResponse).Handle);
				// Calls the Java method on this object. When the object is a managed subclass, a
				// base call from its override goes to the Java implementation instead of
				// re-entering the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the response wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (mandiriPayResponse);
			}
		}

		/// <summary>
		/// Cached delegate for doPrintMandiriPay, created lazily like the other callback fields.
		/// </summary>
		static Delegate cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DoPrintMandiriPay; the runtime calls it only when
		/// binding an override.
		/// </summary>
		static Delegate GetDoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			if (cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Wraps the borrowed references and forwards the response to the virtual
		/// DoPrintMandiriPay.
		/// </summary>
		static void n_DoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mandiriPayResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse mandiriPayResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_mandiriPayResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintMandiriPay (mandiriPayResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the same response type as DoCheckMandiriPayStatus, but is bound to a separate Java
		/// method.
		/// </summary>
		[Register ("doPrintMandiriPay", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetDoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler")]
		public virtual unsafe void DoPrintMandiriPay (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse mandiriPayResponse)
		{
			// Key for the Java doPrintMandiriPay method with one CLMandiriPayResponse argument.
			const string __id = "doPrintMandiriPay.(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mandiriPayResponse == null) ? IntPtr.Zero : ((Java.Lang.Object) mandiriPayResponse).Handle);
				// A null response is passed on as a Java null; this wrapper does not check for it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (mandiriPayResponse);
			}
		}

		/// <summary>
		/// Cached delegate for doPrintQR, whose single argument is an Android Bitmap.
		/// </summary>
		static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
				cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintQR_Landroid_graphics_Bitmap_);
			return cb_doPrintQR_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Java Bitmap in its managed Android.Graphics.Bitmap wrapper before
		/// calling DoPrintQR.
		/// </summary>
		static void n_DoPrintQR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrValue)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap qrValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_qrValue, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintQR (qrValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature uses the platform Bitmap class (Landroid/graphics/Bitmap;), not a type
		/// from this library.
		/// </summary>
		[Register ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintQR (global::Android.Graphics.Bitmap qrValue)
		{
			// Lookup key pairing doPrintQR with its one-Bitmap signature.
			const string __id = "doPrintQR.(Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((qrValue == null) ? IntPtr.Zero : ((Java.Lang.Object) qrValue).Handle);
				// Passes only the bitmap's handle; the pixel data is not copied on the managed
				// side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (qrValue);
			}
		}

		/// <summary>
		/// Cached delegate for doProceedMandiriPayPayment, which takes a CLPayment instead of a
		/// response object.
		/// </summary>
		static Delegate cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of DoProceedMandiriPayPayment.
		/// </summary>
		static Delegate GetDoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Wraps the borrowed CLPayment reference and forwards it to the virtual method.
		/// </summary>
		static void n_DoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedMandiriPayPayment (payment);
		}
#pragma warning restore 0169

		/// <summary>
		/// CLPayment sits in the package com/jalrania/android/sdk, not its payment subpackage. The
		/// signature must spell that path exactly.
		/// </summary>
		[Register ("doProceedMandiriPayPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoProceedMandiriPayPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
		{
			// Lookup key with the CLPayment package path as it appears in the signature.
			const string __id = "doProceedMandiriPayPayment.(Lcom/jalrania/android/sdk/CLPayment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((payment == null) ? IntPtr.Zero : ((Java.Lang.Object) payment).Handle);
				// Runs the Java method with the payment's handle, or a Java null when payment is
				// null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (payment);
			}
		}

		/// <summary>
		/// Cached delegate for doResumeMandiriPayHandler, which takes no arguments.
		/// </summary>
		static Delegate cb_doResumeMandiriPayHandler;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the other getters, but with the two-pointer Action shape used for
		/// methods without parameters.
		/// </summary>
		static Delegate GetDoResumeMandiriPayHandlerHandler ()
		{
			if (cb_doResumeMandiriPayHandler == null)
				cb_doResumeMandiriPayHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoResumeMandiriPayHandler);
			return cb_doResumeMandiriPayHandler;
		}

		/// <summary>
		/// Only the Java "this" needs wrapping, since there are no arguments.
		/// </summary>
		static void n_DoResumeMandiriPayHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoResumeMandiriPayHandler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ()V means no parameters and a void return.
		/// </summary>
		[Register ("doResumeMandiriPayHandler", "()V", "GetDoResumeMandiriPayHandlerHandler")]
		public virtual unsafe void DoResumeMandiriPayHandler ()
		{
			// Lookup key for the parameterless resume method.
			const string __id = "doResumeMandiriPayHandler.()V";
			// A null argument array stands for "no arguments". There is nothing to keep alive, so
			// no try/finally is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for doStartMandiriPayHandler.
		/// </summary>
		static Delegate cb_doStartMandiriPayHandler;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of DoStartMandiriPayHandler.
		/// </summary>
		static Delegate GetDoStartMandiriPayHandlerHandler ()
		{
			if (cb_doStartMandiriPayHandler == null)
				cb_doStartMandiriPayHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStartMandiriPayHandler);
			return cb_doStartMandiriPayHandler;
		}

		/// <summary>
		/// Finds the managed peer for the Java object and runs the virtual start method on it.
		/// </summary>
		static void n_DoStartMandiriPayHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStartMandiriPayHandler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to the Java method doStartMandiriPayHandler, which takes no arguments.
		/// </summary>
		[Register ("doStartMandiriPayHandler", "()V", "GetDoStartMandiriPayHandlerHandler")]
		public virtual unsafe void DoStartMandiriPayHandler ()
		{
			const string __id = "doStartMandiriPayHandler.()V";
			// Same call pattern as DoResumeMandiriPayHandler: no argument array and no cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for doStopMandiriPayHandler.
		/// </summary>
		static Delegate cb_doStopMandiriPayHandler;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request, like the start and resume getters.
		/// </summary>
		static Delegate GetDoStopMandiriPayHandlerHandler ()
		{
			if (cb_doStopMandiriPayHandler == null)
				cb_doStopMandiriPayHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopMandiriPayHandler);
			return cb_doStopMandiriPayHandler;
		}

		/// <summary>
		/// Forwards a Java call of doStopMandiriPayHandler to the managed override.
		/// </summary>
		static void n_DoStopMandiriPayHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStopMandiriPayHandler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless Java method; the signature is ()V.
		/// </summary>
		[Register ("doStopMandiriPayHandler", "()V", "GetDoStopMandiriPayHandlerHandler")]
		public virtual unsafe void DoStopMandiriPayHandler ()
		{
			const string __id = "doStopMandiriPayHandler.()V";
			// Runs the Java stop method on this object's handle.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onCheckMandiriPayStatusError, whose argument is a CLErrorResponse.
		/// </summary>
		static Delegate cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of OnCheckMandiriPayStatusError.
		/// </summary>
		static Delegate GetOnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the error object as a CLErrorResponse before calling the virtual method.
		/// </summary>
		static void n_OnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckMandiriPayStatusError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// The error type lives in com/jalrania/android/sdk, while the success response lives in
		/// the payment subpackage. Each signature spells its own path.
		/// </summary>
		[Register ("onCheckMandiriPayStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCheckMandiriPayStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Lookup key for the error method of the status check.
			const string __id = "onCheckMandiriPayStatusError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((Java.Lang.Object) errorResponse).Handle);
				// Runs the Java method with the error's handle, or a Java null when errorResponse
				// is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		/// <summary>
		/// Cached delegate for onCheckMandiriPayStatusSuccess.
		/// </summary>
		static Delegate cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and reused on every later one.
		/// </summary>
		static Delegate GetOnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			if (cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Wraps the borrowed response reference and forwards it to the success method.
		/// </summary>
		static void n_OnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clMandiriPayResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse clMandiriPayResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_clMandiriPayResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckMandiriPayStatusSuccess (clMandiriPayResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Success counterpart of OnCheckMandiriPayStatusError, taking a CLMandiriPayResponse.
		/// </summary>
		[Register ("onCheckMandiriPayStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetOnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler")]
		public virtual unsafe void OnCheckMandiriPayStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse clMandiriPayResponse)
		{
			// Lookup key for the Java success method with one response argument.
			const string __id = "onCheckMandiriPayStatusSuccess.(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clMandiriPayResponse == null) ? IntPtr.Zero : ((Java.Lang.Object) clMandiriPayResponse).Handle);
				// Runs the Java method with the response's handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (clMandiriPayResponse);
			}
		}

		/// <summary>
		/// Cached delegate for onGooglePlayServiceNotAvailable, the only method here that takes a
		/// string.
		/// </summary>
		static Delegate cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of OnGooglePlayServiceNotAvailable.
		/// </summary>
		static Delegate GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == null)
				cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_);
			return cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		}

		/// <summary>
		/// Java strings are not wrapped as peer objects. The incoming reference is converted into a
		/// managed string instead.
		/// </summary>
		static void n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string's characters into a .NET string.
			// DoNotTransfer leaves the incoming reference to the JNI call that owns it.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnGooglePlayServiceNotAvailable (message);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes one java.lang.String and returns void.
		/// </summary>
		[Register ("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler")]
		public virtual unsafe void OnGooglePlayServiceNotAvailable (string message)
		{
			// Lookup key for the Java method with a single String argument.
			const string __id = "onGooglePlayServiceNotAvailable.(Ljava/lang/String;)V";
			// A managed string has no JNI handle, so a new Java string is made here. This creates
			// a local reference that this method owns.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Passes the new Java string's handle as the single argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally, even if the call throws. Otherwise each call would leave one
				// more entry in the thread's limited JNI local reference table.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for onHandleNoNetwork.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of OnHandleNoNetwork.
		/// </summary>
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Routes a Java call of onHandleNoNetwork to the managed method, where a further subclass
		/// may override it.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared as a protected override: it replaces a member of CLBaseRequestHandler, so calls
		/// made from base-class code also reach this class's Java method.
		/// </summary>
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			// Lookup key for the parameterless no-network method.
			const string __id = "onHandleNoNetwork.()V";
			// Runs the Java method with no arguments on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onHandleSessionNotValid.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily the first time the runtime binds this callback.
		/// </summary>
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Finds the managed peer and calls the protected virtual method.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Like OnHandleNoNetwork, this is a protected override of a CLBaseRequestHandler member,
		/// bound to a parameterless Java method.
		/// </summary>
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Lookup key for the parameterless session method.
			const string __id = "onHandleSessionNotValid.()V";
			// No arguments, so there is no argument array and no cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onLocationUpdate, whose argument is a LocationModel.
		/// </summary>
		static Delegate cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of OnLocationUpdate.
		/// </summary>
		static Delegate GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler ()
		{
			if (cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == null)
				cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_);
			return cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		}

		/// <summary>
		/// Wraps the borrowed LocationModel reference and passes it to the virtual method.
		/// </summary>
		static void n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationModel)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel> (native_locationModel, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdate (locationModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Matches the IOnLocationUpdater interface this class declares. A location source holding
		/// this object as that interface reaches this method.
		/// </summary>
		[Register ("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler")]
		public virtual unsafe void OnLocationUpdate (global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel)
		{
			// The signature uses the location subpackage path for LocationModel.
			const string __id = "onLocationUpdate.(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((locationModel == null) ? IntPtr.Zero : ((Java.Lang.Object) locationModel).Handle);
				// Runs the Java method with the model's handle, or a Java null when locationModel
				// is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (locationModel);
			}
		}

		/// <summary>
		/// Cached delegate for onMandiriPayError.
		/// </summary>
		static Delegate cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and reused afterwards.
		/// </summary>
		static Delegate GetOnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the error object and forwards it to the virtual error method.
		/// </summary>
		static void n_OnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnMandiriPayError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the same CLErrorResponse type as OnCheckMandiriPayStatusError, but is bound to a
		/// separate Java method.
		/// </summary>
		[Register ("onMandiriPayError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnMandiriPayError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Lookup key for the payment error method.
			const string __id = "onMandiriPayError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((Java.Lang.Object) errorResponse).Handle);
				// Runs the Java method with the error's handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		/// <summary>
		/// Cached delegate for onMandiriPaySuccess.
		/// </summary>
		static Delegate cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of OnMandiriPaySuccess.
		/// </summary>
		static Delegate GetOnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			if (cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Wraps the response and forwards it to the virtual success method.
		/// </summary>
		static void n_OnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnMandiriPaySuccess (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Success counterpart of OnMandiriPayError, taking a CLMandiriPayResponse.
		/// </summary>
		[Register ("onMandiriPaySuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V", "GetOnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler")]
		public virtual unsafe void OnMandiriPaySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse response)
		{
			// Lookup key for the payment success method with one response argument.
			const string __id = "onMandiriPaySuccess.(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((Java.Lang.Object) response).Handle);
				// Runs the Java method with the response's handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Cached delegate for onPrintingError.
		/// </summary>
		static Delegate cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily, like every other callback getter in this class.
		/// </summary>
		static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the borrowed error reference and calls the virtual printing-error method.
		/// </summary>
		static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the same error type as the other error methods and is bound to the Java method
		/// onPrintingError.
		/// </summary>
		[Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Lookup key for the printing error method.
			const string __id = "onPrintingError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((Java.Lang.Object) errorResponse).Handle);
				// Runs the Java method with the error's handle, or a Java null when errorResponse
				// is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		/// <summary>
		/// Cached delegate for onPrintingSuccess, whose argument is a CLPrinterCompanion.
		/// </summary>
		static Delegate cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of OnPrintingSuccess.
		/// </summary>
		static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Wraps the borrowed printer-companion reference and calls the virtual success method.
		/// </summary>
		static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Mandiripay.CLMandiriPayHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingSuccess (printerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature uses the companion/printer subpackage path for CLPrinterCompanion.
		/// </summary>
		[Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			// Lookup key for the printing success method.
			const string __id = "onPrintingSuccess.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((printerCompanion == null) ? IntPtr.Zero : ((Java.Lang.Object) printerCompanion).Handle);
				// Runs the Java method with the companion's handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the companion wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (printerCompanion);
			}
		}
	}
}
