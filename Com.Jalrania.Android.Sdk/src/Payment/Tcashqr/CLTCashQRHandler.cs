/*
 * Exposes a Java payment-handler class to C# as a managed peer, so C# code can create it, call its
 * methods and subclass it to override them. Calls made from C# go through a public virtual method
 * that packs each argument as a JNI handle and forwards the call to the Java object through the
 * shared _members table. Calls made from Java into an overriding C# subclass go the other way. A
 * static n_ method, built into a delegate by its Get...Handler method and cached in a cb_ field,
 * turns the raw handles back into managed objects and calls the same virtual method. Both
 * directions work only while the Java class path in _members and the method names and JNI
 * signatures in the Register attributes match the Java class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Tcashqr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tcashqr']/class[@name='CLTCashQRHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/tcashqr/CLTCashQRHandler", DoNotGenerateAcw=true)]
	public class CLTCashQRHandler : global::Com.Jalrania.Android.Sdk.Payment.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRCallback, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRHandler, global::Com.Jalrania.Android.Sdk.Printing.ICLPrinterService {
		/// <summary>
		/// Raw JNI class handle of the bound Java class, read from _members, for other code in this
		/// assembly that needs the class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base binding runtime the member table that resolves and caches the Java method
		/// IDs used by each InvokeVirtualVoidMethod call below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this binding declares. The runtime uses them to tell an instance of exactly this
		/// type from an instance of a managed subclass when it decides how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is CLTCashQRHandler itself, not the
		/// runtime type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as the one GetObject resolves in the n_
		/// callbacks below; transfer says whether this peer takes over the given JNI reference or
		/// leaves it with the caller.
		/// </summary>
		protected CLTCashQRHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tcashqr']/class[@name='CLTCashQRHandler']/constructor[@name='CLTCashQRHandler' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.jalrania.android.sdk.payment.tcashqr.ICLTCashQRService']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService;)V", "")]
		public unsafe CLTCashQRHandler (global::Android.App.Activity context, global::Android.OS.Bundle bundle, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService tCashQRService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object was created first and this managed peer
			// is only being attached to it, so a second Java instance must not be constructed.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack only for the two create calls below; a null
			// argument becomes IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
			__args [2] = new JniArgumentValue (tCashQRService == null ? IntPtr.Zero : ((global::Java.Lang.Object) tCashQRService).Handle);
			// Passing GetType() rather than this class lets an instance of a managed subclass be
			// allocated as that subclass's own Java wrapper class instead of as a plain
			// CLTCashQRHandler.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService;)V", this.GetType (), __args);
			// The handle is attached before the Java constructor completes, so overridden methods
			// called by the Java constructor can already find this managed peer. TransferLocalRef
			// makes the peer own the reference and release the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same arguments; the signature string must be
			// identical to the one given to StartCreateInstance, or a different constructor would
			// be looked up.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService;)V", this, __args);
			// Only raw handles were stored in __args, so the wrappers are kept reachable until the
			// JNI calls return; otherwise a collected wrapper could release its Java reference
			// while the call is still using it.
			GC.KeepAlive (context);
			GC.KeepAlive (bundle);
			GC.KeepAlive (tCashQRService);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.tcashqr']/class[@name='CLTCashQRHandler']/constructor[@name='CLTCashQRHandler' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.jalrania.android.sdk.payment.tcashqr.ICLTCashQRService']]"
		[Register (".ctor", "(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService;)V", "")]
		public unsafe CLTCashQRHandler (global::Android.App.Activity context, global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.ICLTCashQRService tCashQRService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the three-argument constructor; this overload has no Bundle and calls
			// the Java constructor that takes only the activity and the service.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots, activity then service, in the order the JNI signature below lists them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (tCashQRService == null ? IntPtr.Zero : ((global::Java.Lang.Object) tCashQRService).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/tcashqr/ICLTCashQRService;)V", this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (tCashQRService);
		}

		/// <summary>
		/// Holds the delegate the runtime registers with Java as the native body of
		/// doCheckTCashQRStatus; the static field keeps it from being collected while Java can
		/// still call it.
		/// </summary>
		static Delegate cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute of DoCheckTCashQRStatus, looked up
		/// when a managed subclass is registered with Java. It builds the delegate on the first
		/// request and returns the cached one on later ones.
		/// </summary>
		static Delegate GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so that a managed exception
			// raised during a call from Java is handled by the runtime instead of unwinding
			// through native frames.
			if (cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// Entry point for calls from Java. jnienv is the calling thread's JNI environment, and
		/// native__this and native_qrResponse are references Java still owns, hence DoNotTransfer
		/// below.
		/// </summary>
		static void n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrResponse)
		{
			// Finds or creates the managed peer for the Java object; for an instance of a managed
			// subclass this is the subclass object, so the virtual call below reaches its
			// override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var qrResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_qrResponse, JniHandleOwnership.DoNotTransfer);
			// If the subclass does not override this method, the call lands in
			// DoCheckTCashQRStatus below, which runs the Java implementation.
			__this.DoCheckTCashQRStatus (qrResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this method to the Java doCheckTCashQRStatus, which takes one CLTCashQRResponse and
		/// returns nothing; Java reaches a managed override through the connector named third.
		/// </summary>
		[Register ("doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
		public virtual unsafe void DoCheckTCashQRStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse qrResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null qrResponse becomes IntPtr.Zero and reaches Java as null.
			__args [0] = new JniArgumentValue (qrResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) qrResponse).Handle);
			// The "name.signature" key is resolved to a Java method ID once and cached by
			// _members. For a managed subclass instance the Java implementation is invoked
			// non-virtually, so an override that calls base does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doCheckTCashQRStatus.(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", this, __args);
			// Keeps the argument wrapper alive until Java has returned, since only its handle went
			// into __args.
			GC.KeepAlive (qrResponse);
		}

		/// <summary>
		/// Same cached-delegate pattern, for doPrintQR, whose single argument is an Android Bitmap.
		/// </summary>
		static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
				cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintQR_Landroid_graphics_Bitmap_);
			return cb_doPrintQR_Landroid_graphics_Bitmap_;
		}

		static void n_DoPrintQR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java bitmap is wrapped as an Android.Graphics.Bitmap without taking ownership of
			// Java's reference.
			var qrCode = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_qrCode, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintQR (qrCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the bitmap handle to the Java doPrintQR; a null bitmap reaches Java as null.
		/// </summary>
		[Register ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintQR (global::Android.Graphics.Bitmap qrCode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (qrCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) qrCode).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doPrintQR.(Landroid/graphics/Bitmap;)V", this, __args);
			GC.KeepAlive (qrCode);
		}

		/// <summary>
		/// Cached delegate for doProceedTCashQRPayment, whose argument is a CLPayment.
		/// </summary>
		static Delegate cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		static void n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the payment wrapper the same way as the handler itself, leaving Java's
			// reference untouched.
			var payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedTCashQRPayment (payment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the payment object to the Java doProceedTCashQRPayment and returns once that call
		/// returns.
		/// </summary>
		[Register ("doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoProceedTCashQRPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (payment == null ? IntPtr.Zero : ((global::Java.Lang.Object) payment).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doProceedTCashQRPayment.(Lcom/jalrania/android/sdk/CLPayment;)V", this, __args);
			GC.KeepAlive (payment);
		}

		/// <summary>
		/// Parameterless methods use Action&lt;IntPtr, IntPtr&gt;, which carries only the JNI
		/// environment and the target object.
		/// </summary>
		static Delegate cb_doResumeTCashHandler;
#pragma warning disable 0169
		static Delegate GetDoResumeTCashHandlerHandler ()
		{
			if (cb_doResumeTCashHandler == null)
				cb_doResumeTCashHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoResumeTCashHandler);
			return cb_doResumeTCashHandler;
		}

		static void n_DoResumeTCashHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No arguments to convert, so only the managed peer is resolved before the virtual
			// call.
			__this.DoResumeTCashHandler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resume, start and stop below are three separate Java calls; nothing in this binding
		/// enforces an order among them, so any ordering rule comes from the Java class.
		/// </summary>
		[Register ("doResumeTCashHandler", "()V", "GetDoResumeTCashHandlerHandler")]
		public virtual unsafe void DoResumeTCashHandler ()
		{
			// null stands for an empty argument list, which matches the ()V signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doResumeTCashHandler.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for doStartTCashHandler, built on first request like the others.
		/// </summary>
		static Delegate cb_doStartTCashHandler;
#pragma warning disable 0169
		static Delegate GetDoStartTCashHandlerHandler ()
		{
			if (cb_doStartTCashHandler == null)
				cb_doStartTCashHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStartTCashHandler);
			return cb_doStartTCashHandler;
		}

		static void n_DoStartTCashHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStartTCashHandler ();
		}
#pragma warning restore 0169

		[Register ("doStartTCashHandler", "()V", "GetDoStartTCashHandlerHandler")]
		public virtual unsafe void DoStartTCashHandler ()
		{
			// Calls the Java doStartTCashHandler on this object, or its base implementation when
			// reached from an override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doStartTCashHandler.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for doStopTCashHandler.
		/// </summary>
		static Delegate cb_doStopTCashHandler;
#pragma warning disable 0169
		static Delegate GetDoStopTCashHandlerHandler ()
		{
			if (cb_doStopTCashHandler == null)
				cb_doStopTCashHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopTCashHandler);
			return cb_doStopTCashHandler;
		}

		static void n_DoStopTCashHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStopTCashHandler ();
		}
#pragma warning restore 0169

		[Register ("doStopTCashHandler", "()V", "GetDoStopTCashHandlerHandler")]
		public virtual unsafe void DoStopTCashHandler ()
		{
			// Calls the Java doStopTCashHandler with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doStopTCashHandler.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for onCheckTCashQRStatusError, which receives a CLErrorResponse.
		/// </summary>
		static Delegate cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error object arrives as a Java reference and is wrapped as a CLErrorResponse
			// without taking ownership.
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass can react to a failed status check; the base version only runs the
		/// Java implementation.
		/// </summary>
		[Register ("onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (errorResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCheckTCashQRStatusError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Cached delegate for onCheckTCashQRStatusSuccess, the success counterpart of the error
		/// callback above.
		/// </summary>
		static Delegate cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		static Delegate GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		static void n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var qrResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_qrResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusSuccess (qrResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Receives the same response type that DoCheckTCashQRStatus takes; the binding passes it
		/// through unchanged.
		/// </summary>
		[Register ("onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
		public virtual unsafe void OnCheckTCashQRStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse qrResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (qrResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) qrResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCheckTCashQRStatusSuccess.(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", this, __args);
			GC.KeepAlive (qrResponse);
		}

		/// <summary>
		/// Cached delegate for onGooglePlayServiceNotAvailable, the only callback here with a
		/// string argument.
		/// </summary>
		static Delegate cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == null)
				cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_);
			return cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		}

		static void n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the local
			// reference for Java to release.
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnGooglePlayServiceNotAvailable (message);
		}
#pragma warning restore 0169

		[Register ("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler")]
		public virtual unsafe void OnGooglePlayServiceNotAvailable (string message)
		{
			// Creates a new Java string as a local reference that this method owns and must free.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The raw string handle is passed directly, so no GC.KeepAlive is needed as it is
				// with the wrapper arguments elsewhere.
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onGooglePlayServiceNotAvailable.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the local reference even when the Java call throws, so repeated calls on
				// one thread do not fill its local reference table.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for onHandleNoNetwork.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides a hook declared by CLBaseRequestHandler rather than adding a new virtual
		/// method; a further managed override is still reachable from Java through this connector.
		/// </summary>
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleNoNetwork.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for onHandleSessionNotValid.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Like OnHandleNoNetwork, a protected override of the base request handler that runs the
		/// Java onHandleSessionNotValid.
		/// </summary>
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleSessionNotValid.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for onLocationUpdate, whose argument is a LocationModel.
		/// </summary>
		static Delegate cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
#pragma warning disable 0169
		static Delegate GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler ()
		{
			if (cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == null)
				cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_);
			return cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		}

		static void n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationModel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the location model without taking Java's reference.
			var locationModel = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel> (native_locationModel, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdate (locationModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass can receive location updates; the base version hands the model
		/// back to the Java implementation.
		/// </summary>
		[Register ("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler")]
		public virtual unsafe void OnLocationUpdate (global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (locationModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) locationModel).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLocationUpdate.(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", this, __args);
			GC.KeepAlive (locationModel);
		}

		/// <summary>
		/// Cached delegate for onPrintingError, which receives a CLErrorResponse.
		/// </summary>
		static Delegate cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs the Java onPrintingError with the given error, or with null if none is passed.
		/// </summary>
		[Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (errorResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPrintingError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Cached delegate for onPrintingSuccess, whose argument is a CLPrinterCompanion.
		/// </summary>
		static Delegate cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the printer companion without taking Java's reference.
			var printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingSuccess (printerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the printer companion to the Java onPrintingSuccess and keeps its wrapper alive
		/// until that call returns.
		/// </summary>
		[Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (printerCompanion == null ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPrintingSuccess.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", this, __args);
			GC.KeepAlive (printerCompanion);
		}

		/// <summary>
		/// Cached delegate for onTCashQRError.
		/// </summary>
		static Delegate cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs the Java onTCashQRError with the given error response.
		/// </summary>
		[Register ("onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (errorResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onTCashQRError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Cached delegate for onTCashQRSuccess, which receives a CLTCashQRResponse.
		/// </summary>
		static Delegate cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		static Delegate GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		static void n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Tcashqr.CLTCashQRHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRSuccess (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs the Java onTCashQRSuccess with the response; a null response reaches Java as null.
		/// </summary>
		[Register ("onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", "GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler")]
		public virtual unsafe void OnTCashQRSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse response)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onTCashQRSuccess.(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V", this, __args);
			GC.KeepAlive (response);
		}

		/// <summary>
		/// Initialized with the class's other static fields, before any member above reads it. Its
		/// Java class path must match the Register attribute on the class, and the type given here
		/// is what ThresholdType returns.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/tcashqr/CLTCashQRHandler", typeof (CLTCashQRHandler));
	}
}
