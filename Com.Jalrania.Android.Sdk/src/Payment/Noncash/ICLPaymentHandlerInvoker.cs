/*
 * Lets managed code call a Java object that implements the payment-handler interface, and lets
 * Java calls reach a managed implementation of that interface. The constructor first checks that
 * the handle really is an instance of the interface. It then keeps a global reference to the
 * object's concrete runtime class, and every later method-ID lookup uses that reference. Each
 * interface method has four parts: a static delegate cache, a getter that builds that delegate
 * once, a static n_ callback that turns raw JNI handles back into managed objects and forwards the
 * call, and an instance method with its own cached method ID that calls into Java through
 * CallVoidMethod. Method IDs are looked up on the first call through a given instance and reused
 * afterwards, and Dispose releases the class reference.
 */
using System.Runtime.CompilerServices;

using System;
using Android.Runtime;
using System.Collections.Generic;
using Org.Json;
using Android.Util;
using Android.Content;
using Android.Views;
using Android.Hardware;
using Android.Graphics;
using Android.App;
using Java.Lang.Reflect;
using Com.Jalrania.Android.Sdk.Payment;
using Android.OS;
using Com.Jalrania.Android.Sdk;
using Java.Lang;
using Com.Jalrania.Android.Sdk.Model;
using Java.IO;
namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.noncash']/interface[@name='ICLPaymentHandler']"
	[Register ("com/jalrania/android/sdk/payment/noncash/ICLPaymentHandler", DoNotGenerateAcw=true)]
	internal class ICLPaymentHandlerInvoker : global::Java.Lang.Object, ICLPaymentHandler {
		/// <summary>
		/// Shared by every instance: the JNI member lookup keyed to the Java interface name and
		/// paired with this managed type. java_class_ref, JniPeerMembers and ThresholdType all read
		/// from it, so the name string must match the Java interface exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/payment/noncash/ICLPaymentHandler", typeof (ICLPaymentHandlerInvoker));

		/// <summary>
		/// Reference to the Java interface class itself, unlike class_ref, which is the concrete
		/// class of one wrapped object. Only Validate uses it, to test that a handle implements the
		/// interface before the base constructor accepts that handle.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static lookup table instead of building one per instance, so every
		/// wrapper of this interface resolves members against the same Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this object's concrete runtime class, obtained in the constructor,
		/// rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is ICLPaymentHandlerInvoker itself, as
		/// passed where _members is created.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a raw JNI handle to a managed ICLPaymentHandler. The transfer value says
		/// whether the wrapper takes over the handle's reference or leaves it with the caller.
		/// </summary>
		public static ICLPaymentHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLPaymentHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so an incompatible handle is rejected
		/// before the base class ever takes it. When the check passes, the handle is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any object whose class implements the interface. On failure the
			// message names the object's actual Java class next to the interface's dotted name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.noncash.ICLPaymentHandler"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor, then hands the rest of the
		/// teardown to the base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// If Dispose runs a second time, the field is already zero and the delete is skipped.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zero marks the reference as released; ThresholdClass reports this value from now on.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. This instance owns it: it
		/// is created once in the constructor, deleted in Dispose, and passed as the class argument
		/// of every GetMethodID call below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs first, through the base-call argument. Only after that does the body read
		/// Handle, which the base constructor has set.
		/// </summary>
		public ICLPaymentHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only within the current
			// native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes that reference to a global one, so class_ref stays usable across later
			// calls for this wrapper's whole lifetime.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is not needed once the global copy exists; freeing it keeps the
			// local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate for doCancelDimo. It is static, so once created it is shared by
		/// all instances.
		/// </summary>
		static Delegate cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on the first request and returns the cached one afterwards. The
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt; shape matches the callback's JNI arguments: the
		/// environment pointer, the Java this, and the single object argument.
		/// </summary>
		static Delegate GetDoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. It turns the raw pointers back into managed
		/// objects and forwards them to the managed implementation of DoCancelDimo.
		/// </summary>
		static void n_DoCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the incoming handles belong to the JNI caller, and the
			// wrapper must not delete them.
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null arrives as IntPtr.Zero and reaches the managed method as null.
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoCancelDimo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doCancelDimo on class_ref. It holds IntPtr.Zero until the first call and
		/// is reused after that. The field is per instance, so each wrapper does this lookup once.
		/// </summary>
		IntPtr id_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		public unsafe void DoCancelDimo (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			// The descriptor reads as one argument of class CLDimoResponse and a void return. It
			// must match the Java declaration, or the lookup fails.
			if (id_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "doCancelDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			// stackalloc places the one-element argument array on this method's stack, which is
			// why the method is unsafe. The array is gone once the call returns.
			JValue* __args = stackalloc JValue [1];
			// A null response is sent as IntPtr.Zero, which Java sees as null. Otherwise the
			// peer's existing handle is passed without creating a new reference, so nothing needs
			// deleting afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invokes the method on the wrapped Java object through this wrapper's own handle; the
			// Java method returns nothing.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCancelDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		/// <summary>
		/// Static delegate cache for the doCheckDimoStatus callback, filled lazily by the getter
		/// below.
		/// </summary>
		static Delegate cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other getters: the delegate is created once, then the cached
		/// one is returned on every later request.
		/// </summary>
		static Delegate GetDoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Java-to-managed path for doCheckDimoStatus; both handles are borrowed, never owned.
		/// </summary>
		static void n_DoCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckDimoStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, resolved against class_ref on the first DoCheckDimoStatus call.
		/// </summary>
		IntPtr id_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		public unsafe void DoCheckDimoStatus (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			// Trace: the first call sees IntPtr.Zero and runs GetMethodID. A second call on the
			// same wrapper finds the stored ID and goes straight to building the argument.
			if (id_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckDimoStatus", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null mapping as the other object-argument methods: a managed null becomes a
			// Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCheckDimoStatus_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		/// <summary>
		/// Callback cache for doCheckMandiriPayStatus, whose single argument is a
		/// CLMandiriPayResponse.
		/// </summary>
		static Delegate cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
#pragma warning disable 0169
		static Delegate GetDoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			if (cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Wraps the incoming response handle as a CLMandiriPayResponse before calling the managed
		/// DoCheckMandiriPayStatus.
		/// </summary>
		static void n_DoCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckMandiriPayStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doCheckMandiriPayStatus; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		public unsafe void DoCheckMandiriPayStatus (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0)
		{
			// The descriptor names the CLMandiriPayResponse class in slash form. If the Java
			// declaration used a different class, this lookup would fail.
			if (id_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == IntPtr.Zero)
				id_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckMandiriPayStatus", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The argument's handle is borrowed from the managed peer, so no reference cleanup
			// follows the call.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCheckMandiriPayStatus_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_, __args);
		}

		/// <summary>
		/// Callback cache for doCheckPrinterCompanion, which takes no arguments.
		/// </summary>
		static Delegate cb_doCheckPrinterCompanion;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type drops to Action&lt;IntPtr, IntPtr&gt; because the Java method takes no
		/// arguments; only the environment and this pointers arrive.
		/// </summary>
		static Delegate GetDoCheckPrinterCompanionHandler ()
		{
			if (cb_doCheckPrinterCompanion == null)
				cb_doCheckPrinterCompanion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCheckPrinterCompanion);
			return cb_doCheckPrinterCompanion;
		}

		/// <summary>
		/// Only the target object is resolved, because there is nothing else to convert.
		/// </summary>
		static void n_DoCheckPrinterCompanion (IntPtr jnienv, IntPtr native__this)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckPrinterCompanion ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doCheckPrinterCompanion, looked up once per wrapper.
		/// </summary>
		IntPtr id_doCheckPrinterCompanion;
		/// <summary>
		/// Not marked unsafe: with no arguments it needs no stackalloc array and uses the
		/// CallVoidMethod overload that takes no argument pointer.
		/// </summary>
		public void DoCheckPrinterCompanion ()
		{
			// "()V" is the descriptor for no parameters and a void return.
			if (id_doCheckPrinterCompanion == IntPtr.Zero)
				id_doCheckPrinterCompanion = JNIEnv.GetMethodID (class_ref, "doCheckPrinterCompanion", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doCheckPrinterCompanion);
		}

		/// <summary>
		/// Callback cache for doCheckReaderCompanion; it has the same two-pointer shape as the
		/// printer variant.
		/// </summary>
		static Delegate cb_doCheckReaderCompanion;
#pragma warning disable 0169
		static Delegate GetDoCheckReaderCompanionHandler ()
		{
			if (cb_doCheckReaderCompanion == null)
				cb_doCheckReaderCompanion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCheckReaderCompanion);
			return cb_doCheckReaderCompanion;
		}

		/// <summary>
		/// Forwards a Java call of doCheckReaderCompanion to the managed implementation.
		/// </summary>
		static void n_DoCheckReaderCompanion (IntPtr jnienv, IntPtr native__this)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckReaderCompanion ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per-instance ID for doCheckReaderCompanion.
		/// </summary>
		IntPtr id_doCheckReaderCompanion;
		public void DoCheckReaderCompanion ()
		{
			if (id_doCheckReaderCompanion == IntPtr.Zero)
				id_doCheckReaderCompanion = JNIEnv.GetMethodID (class_ref, "doCheckReaderCompanion", "()V");
			// Calls without an argument array, like the other zero-argument methods.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doCheckReaderCompanion);
		}

		/// <summary>
		/// Callback cache for doCheckTCashQRStatus, which takes a CLTCashQRResponse.
		/// </summary>
		static Delegate cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		static Delegate GetDoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// The borrowed handles are wrapped as the handler and a CLTCashQRResponse, then passed on.
		/// </summary>
		static void n_DoCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckTCashQRStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for doCheckTCashQRStatus.
		/// </summary>
		IntPtr id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		public unsafe void DoCheckTCashQRStatus (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
		{
			// The lookup runs only while the cached ID is still zero; the descriptor ties the
			// argument to the CLTCashQRResponse class.
			if (id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "doCheckTCashQRStatus", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doCheckTCashQRStatus_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
		}

		/// <summary>
		/// Callback cache for doCloseCompanionConnection.
		/// </summary>
		static Delegate cb_doCloseCompanionConnection;
#pragma warning disable 0169
		static Delegate GetDoCloseCompanionConnectionHandler ()
		{
			if (cb_doCloseCompanionConnection == null)
				cb_doCloseCompanionConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoCloseCompanionConnection);
			return cb_doCloseCompanionConnection;
		}

		/// <summary>
		/// Forwards from Java to the managed implementation; no argument needs converting.
		/// </summary>
		static void n_DoCloseCompanionConnection (IntPtr jnienv, IntPtr native__this)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoCloseCompanionConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doCloseCompanionConnection, zero until first use.
		/// </summary>
		IntPtr id_doCloseCompanionConnection;
		public void DoCloseCompanionConnection ()
		{
			if (id_doCloseCompanionConnection == IntPtr.Zero)
				id_doCloseCompanionConnection = JNIEnv.GetMethodID (class_ref, "doCloseCompanionConnection", "()V");
			// Invokes the Java method on the wrapped object with no arguments.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doCloseCompanionConnection);
		}

		/// <summary>
		/// Callback cache for doConfirmDebitTransferPayment. The _Z suffix mirrors the JNI code for
		/// a boolean parameter.
		/// </summary>
		static Delegate cb_doConfirmDebitTransferPayment_Z;
#pragma warning disable 0169
		/// <summary>
		/// Here the delegate's third parameter is a bool instead of an IntPtr, because a Java
		/// boolean is passed by value rather than as an object handle.
		/// </summary>
		static Delegate GetDoConfirmDebitTransferPayment_ZHandler ()
		{
			if (cb_doConfirmDebitTransferPayment_Z == null)
				cb_doConfirmDebitTransferPayment_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DoConfirmDebitTransferPayment_Z);
			return cb_doConfirmDebitTransferPayment_Z;
		}

		/// <summary>
		/// The bool arrives already converted, so only the target object needs resolving, and this
		/// argument has no null case.
		/// </summary>
		static void n_DoConfirmDebitTransferPayment_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoConfirmDebitTransferPayment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doConfirmDebitTransferPayment.
		/// </summary>
		IntPtr id_doConfirmDebitTransferPayment_Z;
		public unsafe void DoConfirmDebitTransferPayment (bool p0)
		{
			// In "(Z)V", Z is JNI's code for boolean, so this resolves the method taking one
			// boolean and returning void.
			if (id_doConfirmDebitTransferPayment_Z == IntPtr.Zero)
				id_doConfirmDebitTransferPayment_Z = JNIEnv.GetMethodID (class_ref, "doConfirmDebitTransferPayment", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// JValue's bool constructor stores the value as a JNI boolean; no handle or cleanup is
			// involved.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doConfirmDebitTransferPayment_Z, __args);
		}

		/// <summary>
		/// Callback cache for doConnectLocationProvider.
		/// </summary>
		static Delegate cb_doConnectLocationProvider;
#pragma warning disable 0169
		static Delegate GetDoConnectLocationProviderHandler ()
		{
			if (cb_doConnectLocationProvider == null)
				cb_doConnectLocationProvider = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoConnectLocationProvider);
			return cb_doConnectLocationProvider;
		}

		/// <summary>
		/// Forwards doConnectLocationProvider from Java to the managed implementation.
		/// </summary>
		static void n_DoConnectLocationProvider (IntPtr jnienv, IntPtr native__this)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoConnectLocationProvider ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for doConnectLocationProvider.
		/// </summary>
		IntPtr id_doConnectLocationProvider;
		public void DoConnectLocationProvider ()
		{
			if (id_doConnectLocationProvider == IntPtr.Zero)
				id_doConnectLocationProvider = JNIEnv.GetMethodID (class_ref, "doConnectLocationProvider", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doConnectLocationProvider);
		}

		/// <summary>
		/// Callback cache for doLogout.
		/// </summary>
		static Delegate cb_doLogout;
#pragma warning disable 0169
		static Delegate GetDoLogoutHandler ()
		{
			if (cb_doLogout == null)
				cb_doLogout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoLogout);
			return cb_doLogout;
		}

		/// <summary>
		/// Java-side doLogout calls land here and are forwarded.
		/// </summary>
		static void n_DoLogout (IntPtr jnienv, IntPtr native__this)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoLogout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doLogout.
		/// </summary>
		IntPtr id_doLogout;
		public void DoLogout ()
		{
			// Example: the first DoLogout on a wrapper stores the ID returned by GetMethodID, and
			// every later DoLogout on that wrapper reuses it.
			if (id_doLogout == IntPtr.Zero)
				id_doLogout = JNIEnv.GetMethodID (class_ref, "doLogout", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doLogout);
		}

		/// <summary>
		/// Callback cache for doPrint, whose argument is a CLPaymentResponse.
		/// </summary>
		static Delegate cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Wraps the borrowed CLPaymentResponse handle and forwards it to DoPrint.
		/// </summary>
		static void n_DoPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrint (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doPrint.
		/// </summary>
		IntPtr id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void DoPrint (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// The descriptor names CLPaymentResponse in the payment package.
			if (id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "doPrint", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrint_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Callback cache for doPrintDimo, which takes a CLDimoResponse like DoCancelDimo and
		/// DoCheckDimoStatus.
		/// </summary>
		static Delegate cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Java-to-managed forwarding for doPrintDimo.
		/// </summary>
		static void n_DoPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintDimo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doPrintDimo.
		/// </summary>
		IntPtr id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		public unsafe void DoPrintDimo (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			if (id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintDimo", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintDimo_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		/// <summary>
		/// Callback cache for doPrintDimoQr, whose argument is an Android Bitmap.
		/// </summary>
		static Delegate cb_doPrintDimoQr_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintDimoQr_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintDimoQr_Landroid_graphics_Bitmap_ == null)
				cb_doPrintDimoQr_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintDimoQr_Landroid_graphics_Bitmap_);
			return cb_doPrintDimoQr_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The Bitmap handle is wrapped as Android.Graphics.Bitmap without taking ownership.
		/// </summary>
		static void n_DoPrintDimoQr_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintDimoQr (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doPrintDimoQr.
		/// </summary>
		IntPtr id_doPrintDimoQr_Landroid_graphics_Bitmap_;
		public unsafe void DoPrintDimoQr (global::Android.Graphics.Bitmap p0)
		{
			// The descriptor refers to android.graphics.Bitmap, a platform class, rather than a
			// class of this package.
			if (id_doPrintDimoQr_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintDimoQr_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintDimoQr", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			// Only the Bitmap's handle is passed here, not its pixel data.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintDimoQr_Landroid_graphics_Bitmap_, __args);
		}

		/// <summary>
		/// Callback cache for doPrintFreeText, whose Java parameter is an ArrayList.
		/// </summary>
		static Delegate cb_doPrintFreeText_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetDoPrintFreeText_Ljava_util_ArrayList_Handler ()
		{
			if (cb_doPrintFreeText_Ljava_util_ArrayList_ == null)
				cb_doPrintFreeText_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintFreeText_Ljava_util_ArrayList_);
			return cb_doPrintFreeText_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Unlike the object arguments elsewhere, the list arrives as an ArrayList handle.
		/// </summary>
		static void n_DoPrintFreeText_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<CLPrintObject>.FromJniHandle exposes that handle to the managed
			// implementation as an IList<CLPrintObject>, borrowing rather than owning it.
			global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0 = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintFreeText (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doPrintFreeText.
		/// </summary>
		IntPtr id_doPrintFreeText_Ljava_util_ArrayList_;
		public unsafe void DoPrintFreeText (global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject> p0)
		{
			// The descriptor requires java.util.ArrayList specifically, not the List interface, so
			// the Java-side argument must be an ArrayList.
			if (id_doPrintFreeText_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_doPrintFreeText_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "doPrintFreeText", "(Ljava/util/ArrayList;)V");
			// Converts the managed list into a Java list and returns a local reference that this
			// method owns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Model.CLPrintObject>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintFreeText_Ljava_util_ArrayList_, __args);
			// Frees the local reference from ToLocalJniHandle only after the call, since
			// CallVoidMethod still reads it.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Callback cache for doPrintMandiriPay.
		/// </summary>
		static Delegate cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
#pragma warning disable 0169
		static Delegate GetDoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			if (cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Forwards doPrintMandiriPay with the response wrapped as a CLMandiriPayResponse.
		/// </summary>
		static void n_DoPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintMandiriPay (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doPrintMandiriPay.
		/// </summary>
		IntPtr id_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		public unsafe void DoPrintMandiriPay (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0)
		{
			if (id_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == IntPtr.Zero)
				id_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNIEnv.GetMethodID (class_ref, "doPrintMandiriPay", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintMandiriPay_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_, __args);
		}

		/// <summary>
		/// Callback cache for doPrintMandiriPayQr, which takes a Bitmap.
		/// </summary>
		static Delegate cb_doPrintMandiriPayQr_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintMandiriPayQr_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintMandiriPayQr_Landroid_graphics_Bitmap_ == null)
				cb_doPrintMandiriPayQr_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintMandiriPayQr_Landroid_graphics_Bitmap_);
			return cb_doPrintMandiriPayQr_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The Bitmap handle is wrapped without ownership, then forwarded.
		/// </summary>
		static void n_DoPrintMandiriPayQr_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintMandiriPayQr (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doPrintMandiriPayQr.
		/// </summary>
		IntPtr id_doPrintMandiriPayQr_Landroid_graphics_Bitmap_;
		public unsafe void DoPrintMandiriPayQr (global::Android.Graphics.Bitmap p0)
		{
			if (id_doPrintMandiriPayQr_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintMandiriPayQr_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintMandiriPayQr", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintMandiriPayQr_Landroid_graphics_Bitmap_, __args);
		}

		/// <summary>
		/// Callback cache for doPrintTCashQr, another method that takes a Bitmap.
		/// </summary>
		static Delegate cb_doPrintTCashQr_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetDoPrintTCashQr_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_doPrintTCashQr_Landroid_graphics_Bitmap_ == null)
				cb_doPrintTCashQr_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoPrintTCashQr_Landroid_graphics_Bitmap_);
			return cb_doPrintTCashQr_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Forwards the wrapped Bitmap to the managed DoPrintTCashQr.
		/// </summary>
		static void n_DoPrintTCashQr_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoPrintTCashQr (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doPrintTCashQr. The Java name ends in Qr, not QR as in
		/// doCheckTCashQRStatus, and the lookup is case-sensitive.
		/// </summary>
		IntPtr id_doPrintTCashQr_Landroid_graphics_Bitmap_;
		public unsafe void DoPrintTCashQr (global::Android.Graphics.Bitmap p0)
		{
			if (id_doPrintTCashQr_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_doPrintTCashQr_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "doPrintTCashQr", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doPrintTCashQr_Landroid_graphics_Bitmap_, __args);
		}

		/// <summary>
		/// Callback cache for doProceedDebitTransferPayment, whose argument is a CLPayment.
		/// </summary>
		static Delegate cb_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Wraps the borrowed CLPayment handle and forwards it.
		/// </summary>
		static void n_DoProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedDebitTransferPayment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doProceedDebitTransferPayment.
		/// </summary>
		IntPtr id_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_;
		public unsafe void DoProceedDebitTransferPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0)
		{
			// CLPayment sits one package above the response classes (in the sdk package rather
			// than sdk/payment), and the descriptor has to say so.
			if (id_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedDebitTransferPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedDebitTransferPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
		}

		/// <summary>
		/// Callback cache for doProceedDimoPayment, which also takes a CLPayment.
		/// </summary>
		static Delegate cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Forwards doProceedDimoPayment from Java with the payment wrapped.
		/// </summary>
		static void n_DoProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedDimoPayment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doProceedDimoPayment.
		/// </summary>
		IntPtr id_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_;
		public unsafe void DoProceedDimoPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0)
		{
			if (id_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedDimoPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedDimoPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
		}

		/// <summary>
		/// Callback cache for doProceedMandiriPayPayment.
		/// </summary>
		static Delegate cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Forwards doProceedMandiriPayPayment from Java with the payment wrapped.
		/// </summary>
		static void n_DoProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedMandiriPayPayment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doProceedMandiriPayPayment.
		/// </summary>
		IntPtr id_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_;
		public unsafe void DoProceedMandiriPayPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0)
		{
			if (id_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedMandiriPayPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedMandiriPayPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
		}

		/// <summary>
		/// Callback cache for doProceedPayment, the general CLPayment entry.
		/// </summary>
		static Delegate cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Forwards doProceedPayment from Java with the payment wrapped.
		/// </summary>
		static void n_DoProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedPayment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doProceedPayment.
		/// </summary>
		IntPtr id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_;
		public unsafe void DoProceedPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0)
		{
			if (id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
		}

		/// <summary>
		/// Callback cache for doProceedSignature, the only method here taking a Java String.
		/// </summary>
		static Delegate cb_doProceedSignature_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoProceedSignature_Ljava_lang_String_Handler ()
		{
			if (cb_doProceedSignature_Ljava_lang_String_ == null)
				cb_doProceedSignature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedSignature_Ljava_lang_String_);
			return cb_doProceedSignature_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument comes in as a raw handle, like the object arguments.
		/// </summary>
		static void n_DoProceedSignature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString turns the Java string into a managed string; DoNotTransfer leaves the
			// incoming reference with the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedSignature (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doProceedSignature.
		/// </summary>
		IntPtr id_doProceedSignature_Ljava_lang_String_;
		public unsafe void DoProceedSignature (string p0)
		{
			if (id_doProceedSignature_Ljava_lang_String_ == IntPtr.Zero)
				id_doProceedSignature_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doProceedSignature", "(Ljava/lang/String;)V");
			// A string has no peer handle to borrow, so a new Java string is created here as a
			// local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedSignature_Ljava_lang_String_, __args);
			// This method owns that local reference and frees it once the call returns; skipping
			// this would leave one local reference behind per call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Callback cache for doProceedTCashQRPayment.
		/// </summary>
		static Delegate cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetDoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Forwards doProceedTCashQRPayment from Java with the payment wrapped.
		/// </summary>
		static void n_DoProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPayment p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedTCashQRPayment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doProceedTCashQRPayment.
		/// </summary>
		IntPtr id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_;
		public unsafe void DoProceedTCashQRPayment (global::Com.Jalrania.Android.Sdk.CLPayment p0)
		{
			if (id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ == IntPtr.Zero)
				id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNIEnv.GetMethodID (class_ref, "doProceedTCashQRPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doProceedTCashQRPayment_Lcom_jalrania_android_sdk_CLPayment_, __args);
		}

		/// <summary>
		/// Callback cache for doStartPayment, whose argument is itself an interface,
		/// ICLPaymentService.
		/// </summary>
		static Delegate cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
#pragma warning disable 0169
		static Delegate GetDoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_Handler ()
		{
			if (cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ == null)
				cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_);
			return cb_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
		}

		/// <summary>
		/// The service handle is resolved through GetObject&lt;ICLPaymentService&gt;, so it arrives
		/// as that interface type.
		/// </summary>
		static void n_DoStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoStartPayment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doStartPayment.
		/// </summary>
		IntPtr id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_;
		/// <summary>
		/// The "(Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentService;)V" descriptor ties the
		/// parameter to that exact interface. A managed implementation passes its own peer handle.
		/// </summary>
		public unsafe void DoStartPayment (global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService p0)
		{
			// Looked up on first use, as for every other method.
			if (id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ == IntPtr.Zero)
				id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_ = JNIEnv.GetMethodID (class_ref, "doStartPayment", "(Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentService;)V");
			JValue* __args = stackalloc JValue [1];
			// The ICLPaymentService is cast to Java.Lang.Object to reach its handle; null again
			// becomes a Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doStartPayment_Lcom_jalrania_android_sdk_payment_noncash_ICLPaymentService_, __args);
		}

		/// <summary>
		/// Callback cache for doStopUpdateLocation.
		/// </summary>
		static Delegate cb_doStopUpdateLocation;
#pragma warning disable 0169
		static Delegate GetDoStopUpdateLocationHandler ()
		{
			if (cb_doStopUpdateLocation == null)
				cb_doStopUpdateLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopUpdateLocation);
			return cb_doStopUpdateLocation;
		}

		/// <summary>
		/// Forwards doStopUpdateLocation from Java to the managed implementation.
		/// </summary>
		static void n_DoStopUpdateLocation (IntPtr jnienv, IntPtr native__this)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStopUpdateLocation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doStopUpdateLocation.
		/// </summary>
		IntPtr id_doStopUpdateLocation;
		public void DoStopUpdateLocation ()
		{
			if (id_doStopUpdateLocation == IntPtr.Zero)
				id_doStopUpdateLocation = JNIEnv.GetMethodID (class_ref, "doStopUpdateLocation", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doStopUpdateLocation);
		}

		/// <summary>
		/// Callback cache for doUnregisterReceiver.
		/// </summary>
		static Delegate cb_doUnregisterReceiver;
#pragma warning disable 0169
		static Delegate GetDoUnregisterReceiverHandler ()
		{
			if (cb_doUnregisterReceiver == null)
				cb_doUnregisterReceiver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoUnregisterReceiver);
			return cb_doUnregisterReceiver;
		}

		/// <summary>
		/// Forwards doUnregisterReceiver from Java to the managed implementation.
		/// </summary>
		static void n_DoUnregisterReceiver (IntPtr jnienv, IntPtr native__this)
		{
			ICLPaymentHandler __this = global::Java.Lang.Object.GetObject<ICLPaymentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoUnregisterReceiver ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for doUnregisterReceiver.
		/// </summary>
		IntPtr id_doUnregisterReceiver;
		public void DoUnregisterReceiver ()
		{
			if (id_doUnregisterReceiver == IntPtr.Zero)
				id_doUnregisterReceiver = JNIEnv.GetMethodID (class_ref, "doUnregisterReceiver", "()V");
			// Same zero-argument CallVoidMethod path as DoLogout and DoStopUpdateLocation.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doUnregisterReceiver);
		}

	}
}
