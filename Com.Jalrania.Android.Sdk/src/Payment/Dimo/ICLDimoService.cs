/*
 * Exposes a Java callback interface to .NET as ICLDimoService, whose eight methods each take one
 * result object: a CLErrorResponse for errors, a CLDimoResponse for Dimo, cancel and status
 * successes, and a CLPrinterCompanion for printing success. ICLDimoServiceInvoker wraps a Java
 * object implementing that interface, so managed code can call its methods through JNI. Each
 * method ID is looked up on first use against the class reference the constructor obtains, so
 * construction must come first and Dispose releases that reference. Calls from Java go the other
 * way: a connector hands the runtime a cached delegate to a static n_ method, which unwraps the
 * pointers and forwards the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Com.Jalrania.Android.Sdk.Companion.Printer;

using Android.Bluetooth;

namespace Com.Jalrania.Android.Sdk.Payment.Dimo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoService']"
	[Register ("com/jalrania/android/sdk/payment/dimo/ICLDimoService", DoNotGenerateAcw=true)]
	public partial interface ICLDimoService : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoService']/method[@name='onCancelDimoError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		void OnCancelDimoError (CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoService']/method[@name='onCancelDimoSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[Register ("onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		void OnCancelDimoSuccess (CLDimoResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoService']/method[@name='onCheckDimoStatusError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		void OnCheckDimoStatusError (CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoService']/method[@name='onCheckDimoStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[Register ("onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		void OnCheckDimoStatusSuccess (CLDimoResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoService']/method[@name='onDimoError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		void OnDimoError (CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoService']/method[@name='onDimoSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLDimoResponse']]"
		[Register ("onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V", "GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler")]
		void OnDimoSuccess (CLDimoResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoService']/method[@name='onPrintingError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		void OnPrintingError (CLErrorResponse p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.dimo']/interface[@name='ICLDimoService']/method[@name='onPrintingSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
		[Register ("onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
		void OnPrintingSuccess (CLPrinterCompanion p0);

	}

	/// <summary>
	/// Lets managed code hold a Java object known only by its interface and call the interface's
	/// methods on it. Each callback has two parts. The static cb_/Get/n_ members serve calls coming
	/// from Java into a managed implementation. The instance id_ field and public method serve
	/// calls going from managed code out to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/dimo/ICLDimoService", DoNotGenerateAcw=true)]
	internal class ICLDimoServiceInvoker : global::Java.Lang.Object, ICLDimoService {
		/// <summary>
		/// A global JNI reference to the runtime class of the wrapped object, not to the interface.
		/// It is non-zero from construction until Dispose, and every id_ lookup resolves against
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class itself, taken from _members. Validate tests incoming handles against
		/// it, while instance method lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Maps a raw handle to its managed ICLDimoService peer. transfer states whether the caller
		/// hands over ownership of the JNI reference in handle.
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call's argument list, so a handle of the wrong type is
		/// rejected before the base Object wraps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Passes for any Java object whose class implements the interface. Otherwise the
			// message names the object's real Java class next to the interface name, for example
			// "Unable to convert instance of type 'X' to type
			// 'com.jalrania.android.sdk.payment.dimo.ICLDimoService'".
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.dimo.ICLDimoService"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference owned by this invoker before the base releases the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check combined with the reset below makes a second Dispose harmless, since
			// the global reference is deleted only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so by the time this body executes, Handle is known to implement the
		/// interface.
		/// </summary>
		public ICLDimoServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference to the concrete class. Local references
			// expire when the current JNI frame returns, so it is promoted to a global one here.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists, so dropping it
			// now avoids filling the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that Java-side calls to onCancelDimoError reach. It stays
		/// null until the connector is first asked for it, then the same delegate is reused for
		/// every class registered afterwards.
		/// </summary>
		static Delegate cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the interface's Register attribute for onCancelDimoError. The runtime
		/// calls it when binding the Java method to managed code.
		/// </summary>
		static Delegate GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static n_ method so it can be registered
			// as a native implementation. The cast fixes its shape as (env, this, argument).
			if (cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry point for Java calling onCancelDimoError on an object backed by a managed
		/// implementation. Both pointers are references owned by the JNI call frame, so they are
		/// wrapped with DoNotTransfer and never released here.
		/// </summary>
		static void n_OnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Java receiver to the managed object that implements ICLDimoService. The
			// call is then dispatched through the interface, so any implementation receives it,
			// not only this invoker.
			ICLDimoService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelDimoError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. It is zero until the first OnCancelDimoError
		/// call, and later calls reuse the same ID.
		/// </summary>
		IntPtr id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Calls onCancelDimoError on the wrapped Java object. The signature string must match the
		/// Java declaration exactly, including the CLErrorResponse package path, or GetMethodID
		/// finds no method.
		/// </summary>
		public unsafe void OnCancelDimoError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// One JValue per Java parameter. Stack allocation keeps the argument block alive only
			// for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			// A null p0 becomes a zero handle, so Java receives null. Otherwise the peer's
			// existing JNI handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invokes the method virtually on Handle, so the Java class's own override runs.
			JNIEnv.CallVoidMethod (Handle, id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of onCancelDimoSuccess, filled lazily by the
		/// connector below.
		/// </summary>
		static Delegate cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onCancelDimoSuccess. It follows the same create-once pattern as the error
		/// case, but its n_ method unwraps a CLDimoResponse.
		/// </summary>
		static Delegate GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Turns the Java receiver and its CLDimoResponse argument into managed peers without
		/// taking ownership, then forwards to the managed OnCancelDimoSuccess.
		/// </summary>
		static void n_OnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLDimoService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelDimoSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onCancelDimoSuccess, resolved against class_ref on first use.
		/// </summary>
		IntPtr id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		/// <summary>
		/// Forwards a CLDimoResponse to the Java object's onCancelDimoSuccess, using the
		/// payment-package descriptor in its signature.
		/// </summary>
		public unsafe void OnCancelDimoSuccess (Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			if (id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// As in every outgoing call here, null is passed through as a zero handle rather than
			// rejected.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calling onCheckDimoStatusError into managed code.
		/// </summary>
		static Delegate cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onCheckDimoStatusError. It builds the delegate once and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Unwraps the receiver and the CLErrorResponse argument, both borrowed from the JNI frame,
		/// and calls the managed implementation.
		/// </summary>
		static void n_OnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLDimoService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckDimoStatusError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onCheckDimoStatusError, zero until the first outgoing call.
		/// </summary>
		IntPtr id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Calls the Java object's onCheckDimoStatusError with a single error response.
		/// </summary>
		public unsafe void OnCheckDimoStatusError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// The argument block is sized for the one parameter in the signature. A method with
			// more parameters would need a larger block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calling onCheckDimoStatusSuccess into managed code.
		/// </summary>
		static Delegate cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onCheckDimoStatusSuccess. It uses the same create-once caching as the
		/// other connectors.
		/// </summary>
		static Delegate GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Forwards a Java status-success callback to the managed implementation with the
		/// CLDimoResponse wrapped as a peer.
		/// </summary>
		static void n_OnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLDimoService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckDimoStatusSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onCheckDimoStatusSuccess.
		/// </summary>
		IntPtr id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		/// <summary>
		/// Calls the Java object's onCheckDimoStatusSuccess with a CLDimoResponse.
		/// </summary>
		public unsafe void OnCheckDimoStatusSuccess (Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			if (id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calling onDimoError into managed code.
		/// </summary>
		static Delegate cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onDimoError.
		/// </summary>
		static Delegate GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Receives onDimoError from Java and dispatches it through the interface to the managed
		/// implementation.
		/// </summary>
		static void n_OnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLDimoService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDimoError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onDimoError. For example, the first OnDimoError call performs the
		/// GetMethodID lookup, and a second call on the same invoker skips it.
		/// </summary>
		IntPtr id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Calls the Java object's onDimoError with an error response.
		/// </summary>
		public unsafe void OnDimoError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calling onDimoSuccess into managed code.
		/// </summary>
		static Delegate cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onDimoSuccess.
		/// </summary>
		static Delegate GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Receives onDimoSuccess from Java, wraps its CLDimoResponse without taking ownership, and
		/// forwards it.
		/// </summary>
		static void n_OnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLDimoService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDimoSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onDimoSuccess.
		/// </summary>
		IntPtr id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		/// <summary>
		/// Calls the Java object's onDimoSuccess with a CLDimoResponse.
		/// </summary>
		public unsafe void OnDimoSuccess (Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			if (id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calling onPrintingError into managed code.
		/// </summary>
		static Delegate cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onPrintingError.
		/// </summary>
		static Delegate GetOnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Receives onPrintingError from Java and forwards the CLErrorResponse to the managed
		/// implementation.
		/// </summary>
		static void n_OnPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLDimoService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onPrintingError.
		/// </summary>
		IntPtr id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Calls the Java object's onPrintingError with an error response.
		/// </summary>
		public unsafe void OnPrintingError (Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrintingError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPrintingError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calling onPrintingSuccess. This is the one callback whose
		/// argument is a CLPrinterCompanion instead of a response object.
		/// </summary>
		static Delegate cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onPrintingSuccess.
		/// </summary>
		static Delegate GetOnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Receives onPrintingSuccess from Java and wraps its argument as a CLPrinterCompanion peer
		/// from the companion printer package.
		/// </summary>
		static void n_OnPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLDimoService __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Payment.Dimo.ICLDimoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrintingSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onPrintingSuccess.
		/// </summary>
		IntPtr id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		/// <summary>
		/// Calls the Java object's onPrintingSuccess. Its signature uses the companion printer
		/// package path, unlike the payment callbacks.
		/// </summary>
		public unsafe void OnPrintingSuccess (Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			if (id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrintingSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPrintingSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type. java_class_ref and ThresholdType are
		/// both read from it, so the name must match the Java interface.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/dimo/ICLDimoService", typeof (ICLDimoServiceInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class from the constructor to the base Object, which uses it to
		/// decide how calls on this peer are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with class_ref, taken from _members as the invoker type itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
