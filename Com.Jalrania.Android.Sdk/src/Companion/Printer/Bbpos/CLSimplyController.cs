/*
 * Lets C# code drive a Java printer controller object and lets Java reach managed overrides of its
 * methods. Outgoing calls from C# pack their arguments into a stack-allocated JNI argument array
 * and have the static _members table invoke the Java method of the same name and signature on this
 * object's handle. Incoming calls from Java go through the static getter named in each Register
 * attribute, which builds a delegate to an n_ method once and caches it; that method turns raw JNI
 * handles into managed objects and calls the virtual C# method, so a subclass override runs. Every
 * member shares _members, which identifies the Java class and resolves its methods. A Java
 * instance must exist, made by the Context constructor or adopted through the handle constructor,
 * before any instance method is called.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Printer.Bbpos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.bbpos']/class[@name='CLSimplyController']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/bbpos/CLSimplyController", DoNotGenerateAcw=true)]
	public class CLSimplyController : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterController {
		/// <summary>
		/// One table per class, shared by every instance and static member here: it ties the JNI
		/// class name to this managed type and resolves each method from the "name.signature"
		/// strings passed to InstanceMethods. The class name must match the Register attribute
		/// above, or lookups fail at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/companion/printer/bbpos/CLSimplyController", typeof (CLSimplyController));

		/// <summary>
		/// Raw JNI class reference for this Java class. It hides the inherited member so code
		/// working with this type gets its own class handle, not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes every JNI call on an instance, including those made by
		/// base-class code, resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether the current object is
		/// exactly this type or a managed subclass. For a subclass, the invoke helpers make a
		/// non-virtual call to the Java method, so a C# override that calls base does not bounce
		/// back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists, such as one returned from Java or being wrapped
		/// in n_ callbacks. transfer states whether this wrapper takes over the reference or only
		/// copies it; no new Java object is created.
		/// </summary>
		protected CLSimplyController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer.bbpos']/class[@name='CLSimplyController']/constructor[@name='CLSimplyController' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CLSimplyController (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object and the runtime is building its
			// managed peer; making a second Java instance here would orphan that one.
			if (Handle != IntPtr.Zero)
				return;

			// One slot, matching the single Context parameter in the
			// "(Landroid/content/Context;)V" signature. A null context is passed to Java as a null
			// reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// For a managed subclass, GetType() is the subclass, so the start step creates an
			// instance of the subclass's Java class rather than of this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The new object arrives as a local reference; TransferLocalRef lets the wrapper keep
			// its own lasting reference and release the local one. This has to happen before
			// FinishCreateInstance, which needs Handle to be set.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Keeps the managed context wrapper reachable until the Java constructor has returned,
			// so its JNI reference cannot be released while the call still uses the raw handle.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Created once and kept in a static field so the delegate given to native code stays
		/// referenced and is never collected while Java can still call it.
		/// </summary>
		static Delegate cb_doClosePrinterConnection;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DoClosePrinterConnection; the
		/// runtime calls it when binding the Java native method of a managed subclass.
		/// </summary>
		static Delegate GetDoClosePrinterConnectionHandler ()
		{
			if (cb_doClosePrinterConnection == null)
				cb_doClosePrinterConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoClosePrinterConnection);
			return cb_doClosePrinterConnection;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
		/// is the Java object whose method was called.
		/// </summary>
		static void n_DoClosePrinterConnection (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller; GetObject
			// returns the managed peer already tied to that Java object when there is one,
			// otherwise it wraps the object.
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoClosePrinterConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Name and JNI signature must match the Java method exactly. "()V" means no parameters and
		/// a void result.
		/// </summary>
		[Register ("doClosePrinterConnection", "()V", "GetDoClosePrinterConnectionHandler")]
		public virtual unsafe void DoClosePrinterConnection ()
		{
			// The null argument pointer matches the empty parameter list. Dispatch goes through
			// the Java method table, so a Java subclass's implementation runs unless the threshold
			// check picks the non-virtual path.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doClosePrinterConnection.()V", this, null);
		}

		static Delegate cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_doInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Same shape as the other one-argument callbacks: convert the receiver, convert the
		/// argument, then call the virtual method so any managed override runs.
		/// </summary>
		static void n_DoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null arrives as a zero handle, and the override then receives a null
			// companion.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoInitPrinterConnection (printerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// The slashes and L...; form in the signature spell the full Java type of the parameter.
		/// Changing the C# parameter type without changing this string breaks method lookup.
		/// </summary>
		[Register ("doInitPrinterConnection", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetDoInitPrinterConnection_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		public virtual unsafe void DoInitPrinterConnection (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast lets the handle of any wrapper for the companion type be read; a null
			// argument is passed to Java as null.
			__args [0] = new JniArgumentValue ((printerCompanion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) printerCompanion).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doInitPrinterConnection.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", this, __args);
			// Without this, the companion's wrapper could be finalized after its handle was read
			// but before the Java call finished.
			GC.KeepAlive (printerCompanion);
		}

		static Delegate cb_doPrintBarcode_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintBarcode_Landroid_graphics_Bitmap_ == null)
				cb_doPrintBarcode_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintBarcode_Landroid_graphics_Bitmap_);
			return cb_doPrintBarcode_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// native_barcodeValue is a reference to a Java android.graphics.Bitmap; the managed
		/// override receives it as an Android.Graphics.Bitmap wrapper.
		/// </summary>
		static void n_DoPrintBarcode_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeValue)
		{
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap barcodeValue = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_barcodeValue, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintBarcode (barcodeValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a Bitmap, not text or a number, so the barcode has to be rendered as an image
		/// before this call.
		/// </summary>
		[Register ("doPrintBarcode", "(Landroid/graphics/Bitmap;)V", "GetDoPrintBarcode_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void DoPrintBarcode (global::Android.Graphics.Bitmap barcodeValue)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null bitmap goes to Java as a null reference; what the Java side does with it is
			// decided there.
			__args [0] = new JniArgumentValue ((barcodeValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeValue).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doPrintBarcode.(Landroid/graphics/Bitmap;)V", this, __args);
			GC.KeepAlive (barcodeValue);
		}

		/// <summary>
		/// DoPrintCash, DoPrintDimo, DoPrintNonCash, DoPrintNonCashWithSign and DoPrintOvo each
		/// take one payment response and follow this same delegate, callback and invoke pattern,
		/// each with its own cached field and method name.
		/// </summary>
		static Delegate cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_DoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintCash (paymentResponse);
		}
#pragma warning restore 0169

		[Register ("doPrintCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrintCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The payment response type exposes Handle directly, so no cast is needed to read it.
			__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
			// Only the method name differs between the payment print methods. The string must
			// agree with the Register attribute above, or the Java method cannot be found.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doPrintCash.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, __args);
			GC.KeepAlive (paymentResponse);
		}

		static Delegate cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintDimo (paymentResponse);
		}
#pragma warning restore 0169

		[Register ("doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doPrintDimo.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, __args);
			GC.KeepAlive (paymentResponse);
		}

		/// <summary>
		/// Cached delegate for the callback that receives the list of print objects from Java.
		/// </summary>
		static Delegate cb_doPrintFreeText_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler ()
		{
			if (cb_doPrintFreeText_Ljava_util_ArrayList_ == null)
				cb_doPrintFreeText_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Ljava_util_ArrayList_);
			return cb_doPrintFreeText_Ljava_util_ArrayList_;
		}

		static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
		{
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java ArrayList is wrapped as an IList of print objects, so the override reads
			// the same Java list rather than a managed array.
			IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_freeText, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintFreeText (freeText);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java parameter type is java.util.ArrayList, so any IList given here must be turned
		/// into a Java list before the call.
		/// </summary>
		[Register ("doPrintFreeText", "(Ljava/util/ArrayList;)V", "GetDoPrintFreeText_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void DoPrintFreeText (IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> freeText)
		{
			// Produces a local JNI reference to a Java list holding the elements of freeText; a
			// null list gives a zero handle, which Java sees as null.
			IntPtr native_freeText = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (freeText);
			// The try keeps the local reference from leaking if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_freeText);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doPrintFreeText.(Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// Local references are limited per JNI frame, so this one is released as soon as
				// the call returns or fails.
				JNIEnv.DeleteLocalRef (native_freeText);
				// Keeps the managed list and its element wrappers reachable until the handle built
				// from them has been used and released.
				GC.KeepAlive (freeText);
			}
		}

		static Delegate cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_DoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintNonCash (paymentResponse);
		}
#pragma warning restore 0169

		[Register ("doPrintNonCash", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCash_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrintNonCash (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doPrintNonCash.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, __args);
			GC.KeepAlive (paymentResponse);
		}

		static Delegate cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_DoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintNonCashWithSign (paymentResponse);
		}
#pragma warning restore 0169

		[Register ("doPrintNonCashWithSign", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintNonCashWithSign_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrintNonCashWithSign (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doPrintNonCashWithSign.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, __args);
			GC.KeepAlive (paymentResponse);
		}

		static Delegate cb_doPrintOvo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintOvo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrintOvo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrintOvo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintOvo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrintOvo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		static void n_DoPrintOvo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintOvo (paymentResponse);
		}
#pragma warning restore 0169

		[Register ("doPrintOvo", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoPrintOvo_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoPrintOvo (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doPrintOvo.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", this, __args);
			GC.KeepAlive (paymentResponse);
		}

		static Delegate cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
#pragma warning disable 0169
		static Delegate GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler ()
		{
			if (cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ == null)
				cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_);
			return cb_doRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_;
		}

		/// <summary>
		/// native_printerConnection is a Java object that implements the connection interface;
		/// GetObject gives back either its existing managed implementer or an interface wrapper
		/// around it.
		/// </summary>
		static void n_DoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerConnection)
		{
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection> (native_printerConnection, JniHandleOwnership.DoNotTransfer);
			__this.DoRegisterPrinterReceiver (printerConnection);
		}
#pragma warning restore 0169

		/// <summary>
		/// DoRegisterPrinterReceiver and DoUnregisterPrinterReceiver form a
		/// register-then-unregister pair on the Java side; nothing in this class enforces their
		/// order.
		/// </summary>
		[Register ("doRegisterPrinterReceiver", "(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V", "GetDoRegisterPrinterReceiver_Lcom_jalrania_android_sdk_companion_printer_ICLPrinterConnection_Handler")]
		public virtual unsafe void DoRegisterPrinterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Printer.ICLPrinterConnection printerConnection)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object means a connection implementation must derive from it;
			// any other implementer throws InvalidCastException here before Java is reached.
			__args [0] = new JniArgumentValue (printerConnection == null ? IntPtr.Zero : ((global::Java.Lang.Object) printerConnection).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doRegisterPrinterReceiver.(Lcom/jalrania/android/sdk/companion/printer/ICLPrinterConnection;)V", this, __args);
			GC.KeepAlive (printerConnection);
		}

		/// <summary>
		/// Cached delegate for the parameterless unregister callback; it is built the same way as
		/// the close-connection one above.
		/// </summary>
		static Delegate cb_doUnregisterPrinterReceiver;
#pragma warning disable 0169
		static Delegate GetDoUnregisterPrinterReceiverHandler ()
		{
			if (cb_doUnregisterPrinterReceiver == null)
				cb_doUnregisterPrinterReceiver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoUnregisterPrinterReceiver);
			return cb_doUnregisterPrinterReceiver;
		}

		/// <summary>
		/// With no arguments to convert, only the receiver is resolved before the managed method is
		/// called.
		/// </summary>
		static void n_DoUnregisterPrinterReceiver (IntPtr jnienv, IntPtr native__this)
		{
			CLSimplyController __this = global::Java.Lang.Object.GetObject<CLSimplyController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoUnregisterPrinterReceiver ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless counterpart to DoRegisterPrinterReceiver; the "()V" signature means no
		/// arguments and no return value.
		/// </summary>
		[Register ("doUnregisterPrinterReceiver", "()V", "GetDoUnregisterPrinterReceiverHandler")]
		public virtual unsafe void DoUnregisterPrinterReceiver ()
		{
			// No argument array is built because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doUnregisterPrinterReceiver.()V", this, null);
		}

	}
}
