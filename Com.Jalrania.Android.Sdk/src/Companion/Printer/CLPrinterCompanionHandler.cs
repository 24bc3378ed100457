/*
 * Binds a Java printer handler class so .NET code can construct it and call its six methods, and
 * so Java can call back into managed overrides. Each public virtual method turns its managed
 * arguments into JNI handles and calls the matching Java method through the shared _members table.
 * Each static n_ callback goes the other way: it wraps the incoming JNI handles as managed objects
 * and calls the virtual method, so an override in a managed subclass runs when Java invokes that
 * method. A Get…Handler method, named in each method's Register attribute, creates and caches the
 * delegate for that callback the first time it is asked for. All Java class and method lookups go
 * through _members.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanionHandler']"
	[Register ("com/jalrania/android/sdk/companion/printer/CLPrinterCompanionHandler", DoNotGenerateAcw=true)]
	public class CLPrinterCompanionHandler : Java.Lang.Object, Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterHandler
	{
		/// <summary>
		/// One cached callback delegate per overridable Java method. Each starts null, its
		/// Get…Handler fills it on the first request, and later requests reuse it.
		/// </summary>
		static Delegate cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		static Delegate cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		static Delegate cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_;
		static Delegate cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_;
		static Delegate cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;

		/// <summary>
		/// JNI handle of the Java class this type binds, read from the peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the Java.Lang.Object base look up members on this binding's Java class, not on
		/// java.lang.Object.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, gives the base class this binding's own Java class and
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer says whether this
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected CLPrinterCompanionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanionHandler']/constructor[@name='CLPrinterCompanionHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.ICLApplicationState']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/ICLApplicationState;)V", "")]
		public unsafe CLPrinterCompanionHandler (global::Android.Content.Context context, Com.Jalrania.Android.Sdk.ICLApplicationState applicationState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, as when the object was built
			// around an existing Java instance. Allocating a second Java object here would orphan
			// one of them, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: a Context and an ICLApplicationState, with a
			// void return.
			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/ICLApplicationState;)V";
			// A null managed argument becomes IntPtr.Zero, which Java receives as null. The
			// interface-typed argument is cast to Java.Lang.Object so its Handle can be read.
			IntPtr native_context = context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle;
			IntPtr native_applicationState = applicationState == null ? IntPtr.Zero : ((global::Java.Lang.Object)applicationState).Handle;
			// Arguments live on the stack for the duration of the call, and their order must match
			// the order in the signature in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_context);
			__args [1] = new JniArgumentValue (native_applicationState);
			// Passes the runtime type, not CLPrinterCompanionHandler, so a managed subclass gets
			// its own registered Java class allocated. This only allocates the object; the
			// constructor has not run yet.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The wrapper takes ownership of the returned local reference. This must happen before
			// FinishCreateInstance, so that Java callbacks made during the constructor find this
			// managed instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that was just allocated, using the same
			// signature and arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// The Java call received only raw handles. These calls keep the managed wrappers, and
			// so their references, alive until the constructor has returned.
			GC.KeepAlive (context);
			GC.KeepAlive (applicationState);
		}

		/// <summary>
		/// The runtime calls this by name when it registers native methods for a Java type that
		/// overrides doCloseConnection. The delegate signature (env, this, companion) mirrors the
		/// JNI entry point.
		/// </summary>
		static Delegate GetDoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Entry point for Java calls. DoNotTransfer is used because the JNI references belong to
		/// the calling frame. A null companion handle yields a null argument.
		/// </summary>
		static void n_DoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var printerCompanion = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here is what lets a managed override of DoCloseConnection handle
			// the Java call.
			__this.DoCloseConnection (printerCompanion);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanionHandler']/method[@name='doCloseConnection' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("doCloseConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoCloseConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void DoCloseConnection (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			// Method key in "name.signature" form. _members uses it to resolve and cache the Java
			// method ID.
			const string __id = "doCloseConnection.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
			IntPtr native_printerCompanion = printerCompanion == null ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_printerCompanion);
			// For an exact CLPrinterCompanionHandler this is a normal virtual call. For a managed
			// subclass, the call targets this class's Java implementation non-virtually, so
			// base.DoCloseConnection from an override does not loop back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (printerCompanion);
		}

		/// <summary>
		/// Builds and caches the four-argument delegate (env, this, connection, companion) for Java
		/// overrides of doInitPrinterConnection.
		/// </summary>
		static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Wraps the connection handle as the ICLPrinterConnection interface type and the companion
		/// as its class, then hands both to the virtual method.
		/// </summary>
		static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerConnection, IntPtr native_printerCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var printerConnection = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (native_printerConnection, JniHandleOwnership.DoNotTransfer);
			var printerCompanion = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoInitPrinterConnection (printerConnection, printerCompanion);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanionHandler']/method[@name='doInitPrinterConnection' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.ICLPrinterConnection'] and parameter[2][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void DoInitPrinterConnection (Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection, Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			// The connection comes first and the companion second, in both the signature and the
			// argument array.
			const string __id = "doInitPrinterConnection.(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
			// The interface-typed connection needs the Java.Lang.Object cast to reach its handle.
			// A null connection is passed to Java as null.
			IntPtr native_printerConnection = printerConnection == null ? IntPtr.Zero : ((global::Java.Lang.Object) printerConnection).Handle;
			IntPtr native_printerCompanion = printerCompanion == null ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_printerConnection);
			__args [1] = new JniArgumentValue (native_printerCompanion);
			// Subclass calls reach this class's Java implementation, so an override can safely
			// chain to the base.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both wrappers must stay reachable until the Java call has returned, because Java was
			// given only their handles.
			GC.KeepAlive (printerConnection);
			GC.KeepAlive (printerCompanion);
		}

		/// <summary>
		/// Builds and caches the delegate for Java overrides of doPrint. It is created once and
		/// then reused for every later registration.
		/// </summary>
		static Delegate GetDoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Receives the companion and the payment response from Java and wraps each one without
		/// taking ownership of its reference.
		/// </summary>
		static void n_DoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion, IntPtr native_paymentResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var printerCompanion = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			var paymentResponse = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrint (printerCompanion, paymentResponse);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanionHandler']/method[@name='doPrint' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion'] and parameter[2][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doPrint", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrint (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion, Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// The second parameter is a payment-package type, so the signature spans two Java
			// packages.
			const string __id = "doPrint.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			IntPtr native_printerCompanion = printerCompanion == null ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle;
			IntPtr native_paymentResponse = paymentResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) paymentResponse).Handle;
			// The order is companion then payment response, which the callback above depends on
			// when it maps the arguments back.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_printerCompanion);
			__args [1] = new JniArgumentValue (native_paymentResponse);
			// A Java exception thrown by doPrint comes back from this call as a managed exception,
			// after which the KeepAlive calls do not run.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (printerCompanion);
			GC.KeepAlive (paymentResponse);
		}

		/// <summary>
		/// Builds and caches the delegate for Java overrides of doPrintBarcode, whose second
		/// argument is an Android Bitmap.
		/// </summary>
		static Delegate GetDoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ == null)
				cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_);
			return cb_doPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// native_barcodeValue is a Bitmap handle, not a text value, despite its name. It is
		/// wrapped as Android.Graphics.Bitmap.
		/// </summary>
		static void n_DoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion, IntPtr native_barcodeValue)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var printerCompanion = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			// Wrapping does not copy pixel data. The managed Bitmap refers to the same Java
			// object.
			var barcodeValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_barcodeValue, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintBarcode (printerCompanion, barcodeValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanionHandler']/method[@name='doPrintBarcode' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("doPrintBarcode", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Landroid/graphics/Bitmap;)V", "GetDoPrintBarcode_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintBarcode (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion, global::Android.Graphics.Bitmap barcodeValue)
		{
			// JNI signature: a companion and an android.graphics.Bitmap, with a void return.
			const string __id = "doPrintBarcode.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Landroid/graphics/Bitmap;)V";
			IntPtr native_printerCompanion = printerCompanion == null ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle;
			// A null bitmap is passed to Java as null. What the Java side does with it is up to
			// that implementation.
			IntPtr native_barcodeValue = barcodeValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeValue).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_printerCompanion);
			__args [1] = new JniArgumentValue (native_barcodeValue);
			// Subclasses reach this class's Java implementation, as with the other wrappers.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (printerCompanion);
			GC.KeepAlive (barcodeValue);
		}

		/// <summary>
		/// Builds and caches the delegate for Java overrides of doPrintFreeText, whose second
		/// argument is a java.util.ArrayList.
		/// </summary>
		static Delegate GetDoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_Handler ()
		{
			if (cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ == null)
				cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_);
			return cb_doPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// native_freeText is a java.util.ArrayList handle holding CLPrintObject elements.
		/// </summary>
		static void n_DoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion, IntPtr native_freeText)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var printerCompanion = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as JavaList<CLPrintObject>, which implements IList, so the
			// override gets a managed list over the Java ArrayList without the reference being
			// taken over.
			var freeText = global::Android.Runtime.JavaList<Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_freeText, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintFreeText (printerCompanion, freeText);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanionHandler']/method[@name='doPrintFreeText' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion'] and parameter[2][@type='java.util.ArrayList&lt;com.jalrania.android.sdk.model.CLPrintObject&gt;']]"
		[Register ("doPrintFreeText", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void DoPrintFreeText (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion, global::System.Collections.Generic.IList<Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText)
		{
			// The signature erases the element type to plain java.util.ArrayList. Element typing
			// comes only from the managed IList<CLPrintObject>.
			const string __id = "doPrintFreeText.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Ljava/util/ArrayList;)V";
			IntPtr native_printerCompanion = printerCompanion == null ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle;
			// Unlike the other arguments, this yields a local reference that this method owns and
			// must release. A null list gives IntPtr.Zero.
			IntPtr native_freeText = global::Android.Runtime.JavaList<Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
			// The try/finally releases the list reference even when the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_printerCompanion);
				__args [1] = new JniArgumentValue (native_freeText);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes only the local reference made above. The managed freeText list is
				// unaffected. Without this, repeated calls would build up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_freeText);
				GC.KeepAlive (printerCompanion);
				// Keeps the managed list reachable until the Java call is done with the handle
				// derived from it.
				GC.KeepAlive (freeText);
			}
		}

		/// <summary>
		/// Builds and caches the delegate for Java overrides of doUnRegisterPrinterReceiver. It has
		/// the same three-argument shape as the close-connection callback.
		/// </summary>
		static Delegate GetDoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Wraps the companion without taking over its reference, then dispatches virtually to any
		/// managed override.
		/// </summary>
		static void n_DoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var printerCompanion = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoUnRegisterPrinterReceiver (printerCompanion);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanionHandler']/method[@name='doUnRegisterPrinterReceiver' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("doUnRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoUnRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void DoUnRegisterPrinterReceiver (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			// JNI signature: a single companion argument with a void return.
			const string __id = "doUnRegisterPrinterReceiver.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
			IntPtr native_printerCompanion = printerCompanion == null ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_printerCompanion);
			// For subclasses this is a non-virtual call to this class's Java implementation, so an
			// override can chain to the base.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (printerCompanion);
		}

		/// <summary>
		/// Shared lookup table for this binding. It ties the JNI class name to the managed type and
		/// resolves and caches the method IDs keyed by the __id strings. Every constructor,
		/// property and method above reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/companion/printer/CLPrinterCompanionHandler", typeof (CLPrinterCompanionHandler));
	}
}
