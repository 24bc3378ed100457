/*
 * Wraps a Java printer-handler class so managed code can call its methods, and lets a managed
 * subclass override those methods when Java calls them. A managed-to-Java call looks up the Java
 * method in the shared _members table by a "name.signature" key. It then packs the arguments into
 * a stack-allocated JNI argument array and invokes the method on the Java object behind Handle. A
 * Java-to-managed call enters through a static n_ callback, which is reached through a lazily
 * cached delegate whose getter is named in each Register attribute. The callback finds the managed
 * peer for the Java this and calls the virtual method, so a managed override runs. An instance
 * gets its Java object either from the Context constructor or by wrapping an existing handle, and
 * every call below targets that object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Printing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.printing']/class[@name='CLPrinterHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/printing/CLPrinterHandler", DoNotGenerateAcw=true)]
	public class CLPrinterHandler : global::Com.Jalrania.Android.Sdk.Printing.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection, global::Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandler, global::System.IDisposable, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::Com.Jalrania.Android.Sdk.Printing.ICLPrintingHandler
	{
		/// <summary>
		/// One member table for the whole type, keyed by the JNI class name, that resolves and
		/// caches the Java method IDs for every __id string below. The new modifier hides the base
		/// class's table, so lookups made here find this class's Java methods and not the base
		/// class's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/printing/CLPrinterHandler", typeof (CLPrinterHandler));

		/// <summary>
		/// Raw JNI reference to this Java class, read from the same table; new hides the base class
		/// property of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime asks each peer for its member table, so returning the per-type table binds
		/// instance calls on this wrapper to this Java class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks this class as the boundary the runtime uses to tell a
		/// direct instance of it from a managed subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of that boundary; a subclass instance reports a different GetType() than
		/// this value.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor, used when a Java object already exists and the runtime needs a
		/// managed peer for it; transfer decides whether this wrapper takes over the passed
		/// reference or only borrows it.
		/// </summary>
		protected CLPrinterHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object through its (Context) constructor unless the runtime has already
		/// bound one to this wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CLPrinterHandler (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: one Context parameter and a void return.
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero Handle means Java created the object first and is activating this managed
			// peer, so creating a second Java object here would leave the wrapper bound to an
			// object other than the one that called it.
			if (Handle != IntPtr.Zero)
				return;

			// One-slot argument array on the stack; it lives only for this call and needs no
			// pinning or freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a JNI null (IntPtr.Zero).
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() lets a managed subclass get an instance of its own Java
			// counterpart instead of this class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef makes the wrapper take the returned local reference and keep its
			// own lasting reference. This must happen before FinishCreateInstance, which needs
			// this already bound to the Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// For a subclass the object from StartCreateInstance is only allocated, and this call
			// runs the (Context) constructor on it. For this exact class the object is already
			// constructed.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed context reachable until now, so finalization cannot release its
			// Java reference while the constructor is still using the raw handle.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Shared, lazily filled delegate for Java-to-managed calls to doCheckPrinterCompanion; it
		/// stays null until the getter below first runs.
		/// </summary>
		static Delegate cb_doCheckPrinterCompanion;

		/// <summary>
		/// Connector named in the Register attribute. The runtime calls it while registering native
		/// methods for a managed subclass that overrides DoCheckPrinterCompanion.
		/// </summary>
		static Delegate GetDoCheckPrinterCompanionHandler ()
		{
			// CreateDelegate wraps the callback in the runtime's exception handling, so a managed
			// exception does not unwind raw through native frames.
			if (cb_doCheckPrinterCompanion == null)
				cb_doCheckPrinterCompanion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCheckPrinterCompanion);
			return cb_doCheckPrinterCompanion;
		}

		/// <summary>
		/// Native entry point: jnienv and native__this come straight from JNI, and its only work is
		/// finding the peer and dispatching.
		/// </summary>
		static void n_DoCheckPrinterCompanion (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the calling JNI frame, so the lookup must
			// neither take nor release it.
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override runs if there is one; otherwise the forwarder
			// below calls back into Java.
			__this.DoCheckPrinterCompanion ();
		}

		/// <summary>
		/// The Java name, the JNI signature and the connector name must all match the Java method,
		/// or the lookup keyed by __id fails.
		/// </summary>
		[global::Android.Runtime.Register ("doCheckPrinterCompanion", "()V", "GetDoCheckPrinterCompanionHandler")]
		public virtual unsafe void DoCheckPrinterCompanion ()
		{
			// Key format is the Java method name, a dot, and the JNI signature; "()V" means no
			// parameters and a void return.
			const string __id = "doCheckPrinterCompanion.()V";
			// Null argument pointer because the Java method takes none. For a managed subclass
			// instance this call runs the Java implementation non-virtually, so a subclass
			// override that calls base does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_doClosePrinterConnection;

		/// <summary>
		/// Same lazy pattern: the delegate is built on first request and reused for every later
		/// registration.
		/// </summary>
		static Delegate GetDoClosePrinterConnectionHandler ()
		{
			if (cb_doClosePrinterConnection == null)
				cb_doClosePrinterConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoClosePrinterConnection);
			return cb_doClosePrinterConnection;
		}

		static void n_DoClosePrinterConnection (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the existing managed peer so Java calls reach the same wrapper object the
			// app holds.
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoClosePrinterConnection ();
		}

		[global::Android.Runtime.Register ("doClosePrinterConnection", "()V", "GetDoClosePrinterConnectionHandler")]
		public virtual unsafe void DoClosePrinterConnection ()
		{
			const string __id = "doClosePrinterConnection.()V";
			// Void call with no arguments; any Java exception surfaces from here as a managed
			// exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_;

		/// <summary>
		/// Delegate type has three IntPtr slots: the JNI environment, this, and the service
		/// reference.
		/// </summary>
		static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_Handler ()
		{
			if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ == null)
				cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_);
			return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_;
		}

		static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printingService)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming service reference as the managed interface type; the wrapper
			// borrows the reference and does not own it.
			var printingService = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Printing.ICLPrinterService> (native_printingService, JniHandleOwnership.DoNotTransfer);
			__this.DoInitPrinterConnection (printingService);
		}

		[global::Android.Runtime.Register ("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/printing/ICLPrinterService;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_printing_ICLPrinterService_Handler")]
		public virtual unsafe void DoInitPrinterConnection (global::Com.Jalrania.Android.Sdk.Printing.ICLPrinterService printingService)
		{
			// Signature has one object parameter of the service interface type and a void return.
			const string __id = "doInitPrinterConnection.(Lcom/jalrania/android/sdk/printing/ICLPrinterService;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface is cast to Java.Lang.Object to reach Handle, so an object that
			// implements the interface without deriving from Java.Lang.Object fails here with
			// InvalidCastException; null becomes a JNI null.
			__args [0] = new JniArgumentValue ((printingService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) printingService).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the service wrapper alive until Java has finished using its raw handle.
			GC.KeepAlive (printingService);
		}

		static Delegate cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;

		/// <summary>
		/// Connector for overriding the payment-response print method from a managed subclass.
		/// </summary>
		static Delegate GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds or finds the managed wrapper for the Java payment-response object, borrowing
			// its reference.
			var paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrint (paymentResponse);
		}

		[global::Android.Runtime.Register ("doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrint (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			const string __id = "doPrint.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// CLPaymentResponse is a class type with its own Handle, so no cast is needed; null is
			// passed as a JNI null.
			__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Without this, the response wrapper could be collected and its reference released
			// during the Java call.
			GC.KeepAlive (paymentResponse);
		}

		static Delegate cb_doPrintFreeText_Ljava_util_ArrayList_;

		/// <summary>
		/// Connector for the free-text print method, whose Java parameter is declared as
		/// java.util.ArrayList.
		/// </summary>
		static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler ()
		{
			if (cb_doPrintFreeText_Ljava_util_ArrayList_ == null)
				cb_doPrintFreeText_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Ljava_util_ArrayList_);
			return cb_doPrintFreeText_Ljava_util_ArrayList_;
		}

		static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as a managed list of CLPrintObject items without taking
			// ownership of the reference.
			var freeText = JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_freeText, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintFreeText (freeText);
		}

		/// <summary>
		/// The managed parameter is an IList, while the Java side expects an ArrayList, as the
		/// signature string shows.
		/// </summary>
		[global::Android.Runtime.Register ("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void DoPrintFreeText (IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText)
		{
			const string __id = "doPrintFreeText.(Ljava/util/ArrayList;)V";
			// Converts the managed list into a JNI local reference that Java can accept as its
			// ArrayList argument.
			IntPtr native_freeText = JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
			// The try block makes sure the local reference below is freed even when the Java call
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_freeText);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// A JNI frame holds a limited number of local references, so this one is deleted
				// as soon as the call returns.
				JNIEnv.DeleteLocalRef (native_freeText);
				// Keeps the managed list reachable for the whole conversion and call.
				GC.KeepAlive (freeText);
			}
		}

		static Delegate cb_doPrintQR_Landroid_graphics_Bitmap_;

		/// <summary>
		/// Connector for the bitmap print method.
		/// </summary>
		static Delegate GetDoPrintQR_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintQR_Landroid_graphics_Bitmap_ == null)
				cb_doPrintQR_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintQR_Landroid_graphics_Bitmap_);
			return cb_doPrintQR_Landroid_graphics_Bitmap_;
		}

		static void n_DoPrintQR_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeValue)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Bitmap; the parameter name is kept as the Java signature
			// maps it, even though the value is an image.
			var barcodeValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_barcodeValue, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintQR (barcodeValue);
		}

		[global::Android.Runtime.Register ("doPrintQR", "(Landroid/graphics/Bitmap;)V", "GetDoPrintQR_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintQR (global::Android.Graphics.Bitmap barcodeValue)
		{
			const string __id = "doPrintQR.(Landroid/graphics/Bitmap;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Bitmap is cast to Java.Lang.Object to read Handle; null becomes a JNI null.
			__args [0] = new JniArgumentValue ((barcodeValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeValue).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds the bitmap wrapper until the Java call has used its handle.
			GC.KeepAlive (barcodeValue);
		}

		static Delegate cb_doUnregisterPrinterReceiver;

		/// <summary>
		/// Connector for the receiver-unregister method, which takes no arguments.
		/// </summary>
		static Delegate GetDoUnregisterPrinterReceiverHandler ()
		{
			if (cb_doUnregisterPrinterReceiver == null)
				cb_doUnregisterPrinterReceiver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoUnregisterPrinterReceiver);
			return cb_doUnregisterPrinterReceiver;
		}

		static void n_DoUnregisterPrinterReceiver (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup only; the Java caller keeps ownership of native__this.
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoUnregisterPrinterReceiver ();
		}

		[global::Android.Runtime.Register ("doUnregisterPrinterReceiver", "()V", "GetDoUnregisterPrinterReceiverHandler")]
		public virtual unsafe void DoUnregisterPrinterReceiver ()
		{
			const string __id = "doUnregisterPrinterReceiver.()V";
			// No arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onBatteryLow;

		/// <summary>
		/// Status callbacks such as this one follow the same pattern: a managed subclass overrides
		/// the virtual method to react when Java calls it.
		/// </summary>
		static Delegate GetOnBatteryLowHandler ()
		{
			if (cb_onBatteryLow == null)
				cb_onBatteryLow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBatteryLow);
			return cb_onBatteryLow;
		}

		static void n_OnBatteryLow (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override if there is one, else to the Java implementation
			// through the forwarder below.
			__this.OnBatteryLow ();
		}

		[global::Android.Runtime.Register ("onBatteryLow", "()V", "GetOnBatteryLowHandler")]
		public virtual unsafe void OnBatteryLow ()
		{
			const string __id = "onBatteryLow.()V";
			// Calling this from managed code runs the Java implementation directly; it does not
			// raise any managed notification.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onConnectionError_Ljava_lang_String_;

		/// <summary>
		/// The delegate carries the error text as a raw Java string reference.
		/// </summary>
		static Delegate GetOnConnectionError_Ljava_lang_String_Handler ()
		{
			if (cb_onConnectionError_Ljava_lang_String_ == null)
				cb_onConnectionError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Ljava_lang_String_);
			return cb_onConnectionError_Ljava_lang_String_;
		}

		static void n_OnConnectionError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string into a managed string, borrowing the reference.
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionError (message);
		}

		[global::Android.Runtime.Register ("onConnectionError", "(Ljava/lang/String;)V", "GetOnConnectionError_Ljava_lang_String_Handler")]
		public virtual unsafe void OnConnectionError (string message)
		{
			const string __id = "onConnectionError.(Ljava/lang/String;)V";
			// Creates a new Java string as a JNI local reference that this method must free.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is freed in finally, so it is not leaked when the Java
				// method throws.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate cb_onFinishTransaction_Ljava_lang_String_;

		/// <summary>
		/// Connector for the transaction-finish callback, which carries one string.
		/// </summary>
		static Delegate GetOnFinishTransaction_Ljava_lang_String_Handler ()
		{
			if (cb_onFinishTransaction_Ljava_lang_String_ == null)
				cb_onFinishTransaction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFinishTransaction_Ljava_lang_String_);
			return cb_onFinishTransaction_Ljava_lang_String_;
		}

		static void n_OnFinishTransaction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed Java string converted to a managed string before dispatch.
			var msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.OnFinishTransaction (msg);
		}

		[global::Android.Runtime.Register ("onFinishTransaction", "(Ljava/lang/String;)V", "GetOnFinishTransaction_Ljava_lang_String_Handler")]
		public virtual unsafe void OnFinishTransaction (string msg)
		{
			const string __id = "onFinishTransaction.(Ljava/lang/String;)V";
			// Local Java string created for the call and owned by this method.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed whatever happens inside the try block.
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		static Delegate cb_onHandleNoNetwork;

		static Delegate GetOnHandleNoNetworkHandler ()
		{
			// Connector for a member declared in the base request handler and overridden here.
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual call reaches a further managed override below this class, if one exists.
			__this.OnHandleNoNetwork ();
		}

		/// <summary>
		/// protected override: this replaces the base class's forwarder, so calls are keyed to this
		/// class's Java method through this class's table.
		/// </summary>
		[global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			const string __id = "onHandleNoNetwork.()V";
			// Uses this class's _members, not the base class's, because of the hiding at the top
			// of the class.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onHandleSessionNotValid;

		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			// Lazily built delegate for the second base-class override.
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}

		[global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Same forwarding as OnHandleNoNetwork: a no-argument void call into this class's Java
			// method.
			const string __id = "onHandleSessionNotValid.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;

		static Delegate GetOnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			// Connector for the callback that carries the printer companion when no printer is
			// connected.
			if (cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java companion object; a JNI null gives a null managed argument.
			var printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnNoPrinterConnected (printerCompanion);
		}

		[global::Android.Runtime.Register ("onNoPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnNoPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnNoPrinterConnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			const string __id = "onNoPrinterConnected.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// CLPrinterCompanion is a class type, so Handle is read directly; null becomes a JNI
			// null.
			__args [0] = new JniArgumentValue ((printerCompanion == null) ? IntPtr.Zero : printerCompanion.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the companion wrapper alive across the Java call.
			GC.KeepAlive (printerCompanion);
		}

		static Delegate cb_onOverHeat;

		static Delegate GetOnOverHeatHandler ()
		{
			// Lazily built delegate for the overheat callback.
			if (cb_onOverHeat == null)
				cb_onOverHeat = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOverHeat);
			return cb_onOverHeat;
		}

		static void n_OnOverHeat (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatch only; there is no argument to convert.
			__this.OnOverHeat ();
		}

		[global::Android.Runtime.Register ("onOverHeat", "()V", "GetOnOverHeatHandler")]
		public virtual unsafe void OnOverHeat ()
		{
			const string __id = "onOverHeat.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onPaperEmpty;

		static Delegate GetOnPaperEmptyHandler ()
		{
			// Lazily built delegate for the paper-empty callback.
			if (cb_onPaperEmpty == null)
				cb_onPaperEmpty = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPaperEmpty);
			return cb_onPaperEmpty;
		}

		static void n_OnPaperEmpty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPaperEmpty ();
		}

		[global::Android.Runtime.Register ("onPaperEmpty", "()V", "GetOnPaperEmptyHandler")]
		public virtual unsafe void OnPaperEmpty ()
		{
			const string __id = "onPaperEmpty.()V";
			// No-argument void forward to Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;

		static Delegate GetOnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			// Connector for the connected callback, whose companion argument is named as the
			// updated instance.
			if (cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updatedPrinterCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java side passes the updated companion, which is wrapped here without taking
			// ownership.
			var updatedPrinterCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_updatedPrinterCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterConnected (updatedPrinterCompanion);
		}

		[global::Android.Runtime.Register ("onPrinterConnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterConnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrinterConnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion updatedPrinterCompanion)
		{
			const string __id = "onPrinterConnected.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null-safe handle read for the companion argument.
			__args [0] = new JniArgumentValue ((updatedPrinterCompanion == null) ? IntPtr.Zero : updatedPrinterCompanion.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (updatedPrinterCompanion);
		}

		static Delegate cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;

		static Delegate GetOnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			// Connector for the connecting callback, which has the same parameter type as the
			// connected one.
			if (cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		static void n_OnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterConnecting (printerCompanion);
		}

		[global::Android.Runtime.Register ("onPrinterConnecting", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrinterConnecting_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void OnPrinterConnecting (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			const string __id = "onPrinterConnecting.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The companion handle is passed as the only argument.
			__args [0] = new JniArgumentValue ((printerCompanion == null) ? IntPtr.Zero : printerCompanion.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (printerCompanion);
		}

		static Delegate cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;

		/// <summary>
		/// The trailing Z in the names stands for the JNI boolean parameter.
		/// </summary>
		static Delegate GetOnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ZHandler ()
		{
			if (cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z == null)
				cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z);
			return cb_onPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z;
		}

		static void n_OnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion, bool isManualClose)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the object argument needs wrapping; the bool arrives already converted.
			var printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterDisconnected (printerCompanion, isManualClose);
		}

		[global::Android.Runtime.Register ("onPrinterDisconnected", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Z)V", "GetOnPrinterDisconnected_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ZHandler")]
		public virtual unsafe void OnPrinterDisconnected (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion, bool isManualClose)
		{
			const string __id = "onPrinterDisconnected.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;Z)V";
			// Two slots, in the Java parameter order: the companion first, then the flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((printerCompanion == null) ? IntPtr.Zero : printerCompanion.Handle);
			// Packed as a JNI boolean to match Z in the signature; a mismatch would make the Java
			// method receive the wrong argument layout.
			__args [1] = new JniArgumentValue (isManualClose);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Only the companion needs KeepAlive; the bool is a value copied into the array.
			GC.KeepAlive (printerCompanion);
		}

		static Delegate cb_onPrintingFailed;

		static Delegate GetOnPrintingFailedHandler ()
		{
			// Lazily built delegate for the printing-failed callback.
			if (cb_onPrintingFailed == null)
				cb_onPrintingFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrintingFailed);
			return cb_onPrintingFailed;
		}

		static void n_OnPrintingFailed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a managed subclass react to the failure by overriding OnPrintingFailed.
			__this.OnPrintingFailed ();
		}

		[global::Android.Runtime.Register ("onPrintingFailed", "()V", "GetOnPrintingFailedHandler")]
		public virtual unsafe void OnPrintingFailed ()
		{
			const string __id = "onPrintingFailed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onPrintingFinished;

		static Delegate GetOnPrintingFinishedHandler ()
		{
			// Lazily built delegate for the printing-finished callback.
			if (cb_onPrintingFinished == null)
				cb_onPrintingFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrintingFinished);
			return cb_onPrintingFinished;
		}

		static void n_OnPrintingFinished (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingFinished ();
		}

		[global::Android.Runtime.Register ("onPrintingFinished", "()V", "GetOnPrintingFinishedHandler")]
		public virtual unsafe void OnPrintingFinished ()
		{
			const string __id = "onPrintingFinished.()V";
			// Direct managed calls just run the Java implementation, as with the other status
			// callbacks.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onPrintingOnProgress;

		static Delegate GetOnPrintingOnProgressHandler ()
		{
			// Lazily built delegate for the progress callback, the last Java-to-managed entry
			// point in this class.
			if (cb_onPrintingOnProgress == null)
				cb_onPrintingOnProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrintingOnProgress);
			return cb_onPrintingOnProgress;
		}

		static void n_OnPrintingOnProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CLPrinterHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches progress notifications to any managed override.
			__this.OnPrintingOnProgress ();
		}

		[global::Android.Runtime.Register ("onPrintingOnProgress", "()V", "GetOnPrintingOnProgressHandler")]
		public virtual unsafe void OnPrintingOnProgress ()
		{
			const string __id = "onPrintingOnProgress.()V";
			// No-argument void forward, the same as the other status methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
