/*
 * Exposes a Java class to C# as a peer object: each constructor and method forwards to the Java
 * implementation through JNI and holds no logic of its own. Outgoing calls pack arguments into a
 * stack array of JNI values, find the Java member by name and signature through the shared
 * _members table and invoke it on this object's handle. Calls from Java run the other way: the
 * runtime fetches a cached delegate from a Get...Handler method, Java enters the matching static
 * n_ method, and that method wraps the raw handles and calls the public virtual method, so a
 * managed override runs first. A constructor must have set Handle before any other member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Dimo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/dimo/CLDimoHandler", DoNotGenerateAcw=true)]
	public class CLDimoHandler : global::Com.Jalrania.Android.Sdk.Payment.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoCallback, global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoHandler, global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater, global::Com.Jalrania.Android.Sdk.Printing.ICLPrinterService
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/field[@name='class_ref']"
		[Register ("class_ref")]
		[global::System.ObsoleteAttribute ("This field has been deprecated. The recommended alternative is JniPeerMembers.JniPeerType.PeerReference.Handle. The recommended alternative doesn't cause P/Invoke string marshaling.")]
		new internal static IntPtr class_ref {
			// Hands back the class reference that _members already holds, so each read returns the
			// same handle and creates no new JNI reference.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the base Java.Lang.Object resolve members against this Java class
		/// instead of the base handler's, so method IDs come from the right class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this binding stands for, so it can tell a plain instance of this class apart from an
		/// instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of that threshold pair is the type _members was built with, which is
		/// CLDimoHandler itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table is shared by every instance. It caches JNI method IDs under the
		/// "name.signature" keys used below, so the Java class name here must match the Java class
		/// exactly or every lookup fails at runtime.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/payment/dimo/CLDimoHandler", typeof (CLDimoHandler));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// the new wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected CLDimoHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/constructor[@name='CLDimoHandler' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.jalrania.android.sdk.payment.dimo.ICLDimoService']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/dimo/ICLDimoService;)V", "")]
		public unsafe CLDimoHandler (global::Android.App.Activity context, global::Android.OS.Bundle bundle, global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService dimoService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object and activated this
			// managed peer; returning then keeps that Java object instead of building a second one
			// for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI constructor signature must list Activity, Bundle and ICLDimoService in this
			// order and return void, otherwise no Java constructor matches and creation fails.
			const string __id = "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/dimo/ICLDimoService;)V";
			try {
				// Three slots on the stack, one per constructor argument; the array lives only for
				// the duration of this constructor, so nothing in it may be kept afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise only
				// the existing handle of the wrapped Java object is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				// The cast means dimoService has to be implemented by a Java.Lang.Object subclass;
				// an implementation of the interface that is not one makes this cast throw
				// InvalidCastException before any Java call.
				__args [2] = new JniArgumentValue ((dimoService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoService).Handle);
				// Passing this.GetType() lets a managed subclass get its own Java peer class
				// rather than the base class; the result is a local reference to a newly allocated
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle takes over the local reference. It runs before the Java constructor so
				// that a callback raised during construction can map native__this back to this
				// instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, with the same signature
				// and the same arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// These KeepAlive calls keep the managed wrappers reachable until the JNI calls
				// return, so a collection cannot release the handles that __args still refers to
				// mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (dimoService);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/constructor[@name='CLDimoHandler' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.jalrania.android.sdk.payment.dimo.ICLDimoService']]"
		[Register (".ctor", "(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/dimo/ICLDimoService;)V", "")]
		public unsafe CLDimoHandler (global::Android.App.Activity context, global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService dimoService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As with the three-argument form, a peer activated from Java arrives here with Handle
			// set, and the existing Java object is kept.
			if (Handle != IntPtr.Zero)
				return;

			// This signature leaves out the Bundle, so it selects the two-parameter Java
			// constructor; it does not call the three-argument overload with a null Bundle.
			const string __id = "(Landroid/app/Activity;Lcom/jalrania/android/sdk/payment/dimo/ICLDimoService;)V";
			try {
				// Two slots match the two parameters in the signature above; the order of the
				// slots must follow the order of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// dimoService needs the same Java.Lang.Object backing as in the other constructor,
				// or the cast throws.
				__args [1] = new JniArgumentValue ((dimoService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoService).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Activity and service wrappers must stay alive through FinishCreateInstance,
				// which still reads their handles from __args.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (dimoService);
			}
		}

		/// <summary>
		/// Holds the bridge delegate for doCancelDimo once it has been made; keeping it in a static
		/// field keeps it from being collected while Java can still call through it.
		/// </summary>
		static Delegate cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DoCancelDimo names this getter; the runtime calls it when it
		/// links the Java method to managed code for a subclass.
		/// </summary>
		static Delegate GetDoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			// The delegate is built on the first request only; later requests get the cached one.
			// JNINativeWrapper.CreateDelegate wraps the call so managed exceptions are handled at
			// the JNI boundary.
			if (cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv and native__this identify the calling thread's
		/// environment and the Java object, and native_dimoResponse is the raw argument handle.
		/// </summary>
		static void n_DoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
		{
			// DoNotTransfer is used because the caller owns these local references and JNI frees
			// them when the native call returns; the lookup returns the managed peer already tied
			// to this Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle yields null here, so a null argument from Java reaches the managed
			// method as null.
			var dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed override runs. An override that calls base ends
			// in DoCancelDimo below, which forwards to the Java implementation.
			__this.DoCancelDimo (dimoResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='doCancelDimo' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[Register ("doCancelDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		public virtual unsafe void DoCancelDimo (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse dimoResponse)
		{
			// The "name.signature" key under which _members finds and caches the Java method ID;
			// the first call pays for the lookup and later calls reuse the cached ID.
			const string __id = "doCancelDimo.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// null is passed to Java as a null reference; the wrapper's handle is not copied
				// or duplicated.
				__args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
				// For a plain CLDimoHandler the Java method is called virtually; for a managed
				// subclass, Java's own implementation is called non-virtually, so a subclass
				// override that calls base does not loop back into itself through the n_ handler.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This runs even if the Java call throws, and keeps dimoResponse alive until the
				// JNI call has finished with its handle.
				global::System.GC.KeepAlive (dimoResponse);
			}
		}

		/// <summary>
		/// Cache for the doCheckDimoStatus bridge; it stays null until the runtime first asks for
		/// the handler.
		/// </summary>
		static Delegate cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// After the first call, every call returns the same delegate object.
		/// </summary>
		static Delegate GetDoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Java calls this with a CLDimoResponse handle; a zero handle reaches DoCheckDimoStatus as
		/// null.
		/// </summary>
		static void n_DoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a subclass handle the status check; without an override the
			// base method forwards to Java.
			__this.DoCheckDimoStatus (dimoResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='doCheckDimoStatus' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[Register ("doCheckDimoStatus", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		public virtual unsafe void DoCheckDimoStatus (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse dimoResponse)
		{
			// The key has to match the Register signature above, or the lookup finds no Java
			// method.
			const string __id = "doCheckDimoStatus.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
				// A Java exception raised by the call comes back as a managed exception, and the
				// finally block still runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dimoResponse);
			}
		}

		/// <summary>
		/// Cache for the doPrintDimo bridge delegate, shared by all instances.
		/// </summary>
		static Delegate cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on DoPrintDimo, so renaming this method breaks
		/// registration unless the attribute is changed as well.
		/// </summary>
		static Delegate GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Wraps the Java receiver and its CLDimoResponse argument in their managed peers before it
		/// dispatches.
		/// </summary>
		static void n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_dimoResponse, JniHandleOwnership.DoNotTransfer);
			// A managed override of DoPrintDimo receives the wrapped response here.
			__this.DoPrintDimo (dimoResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='doPrintDimo' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[Register ("doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		public virtual unsafe void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse dimoResponse)
		{
			// Same parameter type as the cancel and status calls; only the method name in the key
			// differs.
			const string __id = "doPrintDimo.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dimoResponse).Handle);
				// Invoked on this object's handle; the response handle is taken from __args.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dimoResponse);
			}
		}

		/// <summary>
		/// Cache for the doPrintQR bridge, whose one argument is an Android Bitmap rather than a
		/// response object.
		/// </summary>
		static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily the first time the runtime links doPrintQR.
		/// </summary>
		static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
				cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintQR_Landroid_graphics_Bitmap_);
			return cb_doPrintQR_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// native_qrValue is a handle to a Java Bitmap; the managed Bitmap from the lookup wraps
		/// that same Java object.
		/// </summary>
		static void n_DoPrintQR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_qrValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var qrValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_qrValue, JniHandleOwnership.DoNotTransfer);
			// An override receives the Bitmap wrapper; the DoNotTransfer lookup leaves ownership
			// of the handle with Java.
			__this.DoPrintQR (qrValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='doPrintQR' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintQR (global::Android.Graphics.Bitmap qrValue)
		{
			// The signature's parameter is android.graphics.Bitmap, so a Bitmap wrapper must be
			// passed rather than raw pixel data.
			const string __id = "doPrintQR.(Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle of the existing Java Bitmap goes to Java.
				__args [0] = new JniArgumentValue ((qrValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) qrValue).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps the Bitmap wrapper reachable until the Java call no longer needs its
				// handle.
				global::System.GC.KeepAlive (qrValue);
			}
		}

		/// <summary>
		/// Cache for the doProceedDimoPayment bridge, whose argument type is CLPayment.
		/// </summary>
		static Delegate cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		/// <summary>
		/// The getter named by the Register attribute on DoProceedDimoPayment.
		/// </summary>
		static Delegate GetDoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Entered from Java with a CLPayment handle, which is wrapped before dispatch.
		/// </summary>
		static void n_DoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
			// A subclass can intercept the payment object here before it reaches the Java
			// implementation.
			__this.DoProceedDimoPayment (payment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='doProceedDimoPayment' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPayment']]"
		[Register ("doProceedDimoPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoProceedDimoPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
		{
			// CLPayment comes from a different Java package than the response types, and the
			// signature has to name it exactly.
			const string __id = "doProceedDimoPayment.(Lcom/jalrania/android/sdk/CLPayment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null payment is sent on to Java as null; this code does no null check of its
				// own.
				__args [0] = new JniArgumentValue ((payment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payment).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (payment);
			}
		}

		/// <summary>
		/// Cache for the parameterless doResumeDimoHandler bridge.
		/// </summary>
		static Delegate cb_doResumeDimoHandler;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type is Action&lt;IntPtr, IntPtr&gt;, because the Java method takes no
		/// arguments besides the receiver.
		/// </summary>
		static Delegate GetDoResumeDimoHandlerHandler ()
		{
			if (cb_doResumeDimoHandler == null)
				cb_doResumeDimoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoResumeDimoHandler);
			return cb_doResumeDimoHandler;
		}

		/// <summary>
		/// Only the environment and receiver arrive from Java; there is nothing else to wrap.
		/// </summary>
		static void n_DoResumeDimoHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override if one exists, otherwise to the base method,
			// which calls Java.
			__this.DoResumeDimoHandler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='doResumeDimoHandler' and count(parameter)=0]"
		[Register ("doResumeDimoHandler", "()V", "GetDoResumeDimoHandlerHandler")]
		public virtual unsafe void DoResumeDimoHandler ()
		{
			// "()V" marks a method with no parameters that returns void.
			const string __id = "doResumeDimoHandler.()V";
			// A null argument array is passed because the method takes no parameters, and with no
			// wrappers to keep alive there is no try/finally.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the parameterless doStartDimoHandler bridge.
		/// </summary>
		static Delegate cb_doStartDimoHandler;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the resume handler, with a delegate for the start method.
		/// </summary>
		static Delegate GetDoStartDimoHandlerHandler ()
		{
			if (cb_doStartDimoHandler == null)
				cb_doStartDimoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStartDimoHandler);
			return cb_doStartDimoHandler;
		}

		/// <summary>
		/// Wraps the receiver and starts the managed dispatch.
		/// </summary>
		static void n_DoStartDimoHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A subclass overriding DoStartDimoHandler runs here when Java calls
			// doStartDimoHandler.
			__this.DoStartDimoHandler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='doStartDimoHandler' and count(parameter)=0]"
		[Register ("doStartDimoHandler", "()V", "GetDoStartDimoHandlerHandler")]
		public virtual unsafe void DoStartDimoHandler ()
		{
			// Key for the parameterless Java start method.
			const string __id = "doStartDimoHandler.()V";
			// Like every call in this class, it runs on the calling thread and returns after the
			// Java method has returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the parameterless doStopDimoHandler bridge.
		/// </summary>
		static Delegate cb_doStopDimoHandler;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached stop delegate, creating it on the first request.
		/// </summary>
		static Delegate GetDoStopDimoHandlerHandler ()
		{
			if (cb_doStopDimoHandler == null)
				cb_doStopDimoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopDimoHandler);
			return cb_doStopDimoHandler;
		}

		/// <summary>
		/// Entry point used when Java calls doStopDimoHandler on a managed subclass.
		/// </summary>
		static void n_DoStopDimoHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override, or else to the base method below.
			__this.DoStopDimoHandler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='doStopDimoHandler' and count(parameter)=0]"
		[Register ("doStopDimoHandler", "()V", "GetDoStopDimoHandlerHandler")]
		public virtual unsafe void DoStopDimoHandler ()
		{
			// Key for the parameterless Java stop method.
			const string __id = "doStopDimoHandler.()V";
			// No arguments, so null stands in for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the onCancelDimoError bridge, whose argument is an error response rather than
		/// a CLDimoResponse.
		/// </summary>
		static Delegate cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnCancelDimoError.
		/// </summary>
		static Delegate GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// native_errorResponse is a CLErrorResponse handle from Java; zero becomes null.
		/// </summary>
		static void n_OnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			// An override receives the error wrapper; without one, the base method passes it back
			// to the Java implementation.
			__this.OnCancelDimoError (errorResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onCancelDimoError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCancelDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// CLErrorResponse lies in a different package from CLDimoResponse, and the key names
			// it exactly.
			const string __id = "onCancelDimoError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
				// This hands the error object to Java's own onCancelDimoError.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		/// <summary>
		/// Cache for the onCancelDimoSuccess bridge.
		/// </summary>
		static Delegate cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for the cancel-success method.
		/// </summary>
		static Delegate GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// The parameter here is named clDimoResponse; it wraps the same Java object that Java
		/// passed in.
		/// </summary>
		static void n_OnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clDimoResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clDimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_clDimoResponse, JniHandleOwnership.DoNotTransfer);
			// A managed override of OnCancelDimoSuccess sees the response first.
			__this.OnCancelDimoSuccess (clDimoResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onCancelDimoSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[Register ("onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		public virtual unsafe void OnCancelDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse clDimoResponse)
		{
			// Key for onCancelDimoSuccess taking a CLDimoResponse.
			const string __id = "onCancelDimoSuccess.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clDimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clDimoResponse).Handle);
				// Forwards the response handle to the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (clDimoResponse);
			}
		}

		/// <summary>
		/// Cache for the onCheckDimoStatusError bridge.
		/// </summary>
		static Delegate cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnCheckDimoStatusError.
		/// </summary>
		static Delegate GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the CLErrorResponse handle from Java before dispatch.
		/// </summary>
		static void n_OnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed status-error method.
			__this.OnCheckDimoStatusError (errorResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onCheckDimoStatusError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCheckDimoStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Key for onCheckDimoStatusError taking a CLErrorResponse.
			const string __id = "onCheckDimoStatusError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
				// The Java method is reached virtually or non-virtually as described for
				// DoCancelDimo.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		/// <summary>
		/// Cache for the onCheckDimoStatusSuccess bridge.
		/// </summary>
		static Delegate cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and reuses it afterwards.
		/// </summary>
		static Delegate GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Converts the receiver and response handles into managed peers.
		/// </summary>
		static void n_OnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clDimoResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clDimoResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_clDimoResponse, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed status-success method.
			__this.OnCheckDimoStatusSuccess (clDimoResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onCheckDimoStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[Register ("onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		public virtual unsafe void OnCheckDimoStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse clDimoResponse)
		{
			// Key for onCheckDimoStatusSuccess taking a CLDimoResponse.
			const string __id = "onCheckDimoStatusSuccess.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clDimoResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clDimoResponse).Handle);
				// Passes the response to the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (clDimoResponse);
			}
		}

		/// <summary>
		/// Cache for the onDimoError bridge.
		/// </summary>
		static Delegate cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached onDimoError delegate.
		/// </summary>
		static Delegate GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the CLErrorResponse argument from Java.
		/// </summary>
		static void n_OnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			// An override of OnDimoError receives the error here.
			__this.OnDimoError (errorResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onDimoError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Key for onDimoError taking a CLErrorResponse.
			const string __id = "onDimoError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
				// Hands the error object to Java's onDimoError.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		/// <summary>
		/// Cache for the onDimoSuccess bridge.
		/// </summary>
		static Delegate cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnDimoSuccess.
		/// </summary>
		static Delegate GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Its argument is named response; it is wrapped as a CLDimoResponse.
		/// </summary>
		static void n_OnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// Dispatches the success response to the managed method.
			__this.OnDimoSuccess (response);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onDimoSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[Register ("onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		public virtual unsafe void OnDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse response)
		{
			// Key for onDimoSuccess taking a CLDimoResponse.
			const string __id = "onDimoSuccess.(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// Forwards the response handle to Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Cache for the one bridge in this class whose argument is a java.lang.String.
		/// </summary>
		static Delegate cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached string-callback delegate.
		/// </summary>
		static Delegate GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == null)
				cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_);
			return cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the object callbacks, this one receives a Java string handle and has to turn it
		/// into a managed string.
		/// </summary>
		static void n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string's text into a new managed string;
			// DoNotTransfer leaves the local reference for JNI to free.
			var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// The managed method gets a C# string, not a Java object.
			__this.OnGooglePlayServiceNotAvailable (message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onGooglePlayServiceNotAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler")]
		public virtual unsafe void OnGooglePlayServiceNotAvailable (string message)
		{
			// Key for the method taking java.lang.String.
			const string __id = "onGooglePlayServiceNotAvailable.(Ljava/lang/String;)V";
			// NewString creates a Java string as a local reference, which this method owns and
			// must release.
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The raw string handle goes straight into the argument slot, with no
				// Java.Lang.Object cast.
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws,
				// so repeated calls do not pile up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cache for the onHandleNoNetwork bridge.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the protected OnHandleNoNetwork override.
		/// </summary>
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Reached when Java calls onHandleNoNetwork on a managed subclass.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the protected override chain, so a subclass can override it again.
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			// Overrides the base handler's member, yet still delegates to the Java
			// onHandleNoNetwork on this class.
			const string __id = "onHandleNoNetwork.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the onHandleSessionNotValid bridge.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for the session-invalid method.
		/// </summary>
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Wraps the receiver; the Java method has no other arguments.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the protected override.
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Like OnHandleNoNetwork, this overrides a base member yet forwards to Java on this
			// class.
			const string __id = "onHandleSessionNotValid.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the onLocationUpdate bridge, whose argument is a LocationModel.
		/// </summary>
		static Delegate cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnLocationUpdate.
		/// </summary>
		static Delegate GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler ()
		{
			if (cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == null)
				cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_);
			return cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		}

		/// <summary>
		/// native_locationModel is wrapped as a LocationModel from the location package.
		/// </summary>
		static void n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationModel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var locationModel = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel> (native_locationModel, JniHandleOwnership.DoNotTransfer);
			// A managed override receives each location update passed in from Java.
			__this.OnLocationUpdate (locationModel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onLocationUpdate' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.location.LocationModel']]"
		[Register ("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler")]
		public virtual unsafe void OnLocationUpdate (global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel)
		{
			// The key names the location package's LocationModel class exactly.
			const string __id = "onLocationUpdate.(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((locationModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locationModel).Handle);
				// Forwards the location model handle to the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (locationModel);
			}
		}

		/// <summary>
		/// Cache for the onPrintingError bridge.
		/// </summary>
		static Delegate cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached printing-error delegate.
		/// </summary>
		static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the CLErrorResponse that Java passed in.
		/// </summary>
		static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			// Dispatches the printing error to the managed method.
			__this.OnPrintingError (errorResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onPrintingError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnPrintingError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Key for onPrintingError taking a CLErrorResponse.
			const string __id = "onPrintingError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
				// Passes the error to Java's onPrintingError.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		/// <summary>
		/// Cache for the onPrintingSuccess bridge, whose argument is a CLPrinterCompanion.
		/// </summary>
		static Delegate cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnPrintingSuccess.
		/// </summary>
		static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// native_printerCompanion is wrapped as a CLPrinterCompanion from the companion printer
		/// package.
		/// </summary>
		static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.CLDimoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			// An override receives the printer companion object here.
			__this.OnPrintingSuccess (printerCompanion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/class[@name='CLDimoHandler']/method[@name='onPrintingSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrintingSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			// The key names the companion printer package's class exactly.
			const string __id = "onPrintingSuccess.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((printerCompanion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle);
				// Forwards the companion handle to Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps the companion wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (printerCompanion);
			}
		}

	}
}
