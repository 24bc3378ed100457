/*
 * Exposes a Java presenter class and its interface to managed code, so C# can call into the Java
 * object and Java can call back into C# overrides. Outbound calls (DoReversalBeforeVoid and the
 * four OnService callbacks) put each argument's JNI handle into a stack array, invoke the Java
 * method through the shared _members table, and keep the arguments alive until the call returns.
 * Inbound calls from Java land in the static n_ methods, whose delegates are handed out by the
 * handler getters named in each Register attribute; each one turns the Java references into
 * managed peers and calls the virtual method, so a managed override runs. The invoker class wraps
 * a Java object that implements the interface but has no managed peer of its own. The explicit
 * ICLServiceCallback members adapt the untyped callback interface to the typed overloads by
 * casting the Java objects first.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Reversal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/interface[@name='ICLReversalBeforeVoidPresenter']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforeVoidPresenter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{})]
	public interface ICLReversalBeforeVoidPresenter : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/interface[@name='ICLReversalBeforeVoidPresenter']/method[@name='doReversalBeforeVoid' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.noncash.CLPaymentFailed']]"
		[global::Android.Runtime.Register ("doReversalBeforeVoid", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler:Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforeVoidPresenterInvoker, VallaBex")]
		void DoReversalBeforeVoid (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed p0);

	}

	/// <summary>
	/// Used by the runtime when a Java object is seen only through ICLReversalBeforeVoidPresenter
	/// and no managed class owns it; calls are forwarded over plain JNI to whatever concrete Java
	/// class the object has.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforeVoidPresenter", DoNotGenerateAcw=true)]
	internal class ICLReversalBeforeVoidPresenterInvoker : global::Java.Lang.Object, ICLReversalBeforeVoidPresenter {

		/// <summary>
		/// Member table keyed on the interface's JNI name; its peer type is the interface class
		/// itself, not the object's concrete class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/reversal/ICLReversalBeforeVoidPresenter", typeof (ICLReversalBeforeVoidPresenterInvoker));

		/// <summary>
		/// Handle of the interface class, used only by Validate to check that an incoming object
		/// really implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the interface's member table to the base Java.Lang.Object so runtime lookups for
		/// this wrapper resolve against the interface.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class reference (the object's concrete class) rather than the
		/// interface class, so the runtime treats that class as the level this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle if one is registered, otherwise creates
		/// a wrapper; transfer says whether the caller's JNI reference is taken over or only
		/// borrowed.
		/// </summary>
		public static ICLReversalBeforeVoidPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLReversalBeforeVoidPresenter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base class stores the handle, so a
		/// wrong object is rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// JNI instance-of check against the interface class; for example, a handle to an
			// unrelated Java object throws InvalidCastException naming its real class and the
			// interface. A null handle passes, because JNI treats null as an instance of any
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.reversal.ICLReversalBeforeVoidPresenter"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base dispose releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose a no-op, and resetting the field afterwards
			// stops a later call from deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base initializer, so the base only takes ownership of
		/// handles that implement the interface.
		/// </summary>
		public ICLReversalBeforeVoidPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current JNI
			// frame, so it is promoted to a global reference that can be cached and then the local
			// one is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate; kept in a static field so it is built once and stays reachable for as
		/// long as native code may hold a pointer to it.
		/// </summary>
		static Delegate cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the interface method names this getter, and the runtime calls
		/// it by name when a Java method needs binding to managed code, which is why the
		/// unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetDoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler ()
		{
			// Built lazily on first request; JNINativeWrapper.CreateDelegate wraps the static
			// method so managed exceptions go through the runtime's exception handling instead of
			// escaping raw into the JVM.
			if (cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == null)
				cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_);
			return cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		}

		/// <summary>
		/// Entry point Java calls through JNI: native__this is the Java receiver and native_p0 the
		/// argument, both references borrowed for the duration of the call.
		/// </summary>
		static void n_DoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the JNI references belong to the Java caller's frame; the
			// managed side must not delete them. The receiver resolves to its registered managed
			// peer, or to a new wrapper if none exists.
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_p0 yields a null managed argument, which is passed on unchanged.
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoReversalBeforeVoid (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per wrapper instance, because it is resolved against this instance's
		/// own class_ref rather than a shared class.
		/// </summary>
		IntPtr id_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		public unsafe void DoReversalBeforeVoid (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed p0)
		{
			// Looked up on first use only; a JNI method ID stays valid for as long as its class is
			// loaded, which the global class_ref guarantees.
			if (id_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == IntPtr.Zero)
				id_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNIEnv.GetMethodID (class_ref, "doReversalBeforeVoid", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V");
			// One JNI argument slot on the stack, so the call allocates nothing on the managed
			// heap.
			JValue* __args = stackalloc JValue [1];
			// A null argument becomes a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual JNI call on the wrapped object, so the Java implementation of its concrete
			// class runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforeVoidPresenter']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/reversal/CLReversalBeforeVoidPresenter", DoNotGenerateAcw=true)]
	public class CLReversalBeforeVoidPresenter : global::Com.Jalrania.Android.Sdk.Payment.Base.CLBasePresenter, global::Com.Jalrania.Android.Sdk.ICLServiceCallback, global::Com.Jalrania.Android.Sdk.Payment.Reversal.ICLReversalBeforeVoidPresenter {

		/// <summary>
		/// Member table for the concrete Java class; every outbound call and the constructor below
		/// look up their JNI method and constructor IDs through it by signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/reversal/CLReversalBeforeVoidPresenter", typeof (CLReversalBeforeVoidPresenter));

		/// <summary>
		/// Handle of the Java class this type binds, resolved through the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invoker, reports the bound class itself, marking it as the level where this
		/// binding sits in the Java hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance of this class; it only stores the
		/// handle and does not create a new Java object.
		/// </summary>
		protected CLReversalBeforeVoidPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static delegate cache for Java-to-managed calls of doReversalBeforeVoid on this class,
		/// kept alive for the same reason as the invoker's.
		/// </summary>
		static Delegate cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
#pragma warning disable 0169
		/// <summary>
		/// Named in DoReversalBeforeVoid's Register attribute; the runtime fetches it when a
		/// managed subclass overrides the method and its Java side must route the call back into
		/// C#.
		/// </summary>
		static Delegate GetDoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler ()
		{
			if (cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ == null)
				cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_);
			return cb_doReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_;
		}

		/// <summary>
		/// Resolves the Java receiver to its managed peer and calls the virtual
		/// DoReversalBeforeVoid, so a subclass override receives calls made from Java.
		/// </summary>
		static void n_DoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionFailed)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed transactionFailed = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed> (native_transactionFailed, JniHandleOwnership.DoNotTransfer);
			__this.DoReversalBeforeVoid (transactionFailed);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforeVoidPresenter']/constructor[@name='CLReversalBeforeVoidPresenter' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.ICLApplicationState'] and parameter[2][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidPaymentServiceCallback']]"
		[Register (".ctor", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V", "")]
		public unsafe CLReversalBeforeVoidPresenter (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.ICLVoidPaymentServiceCallback voidPaymentHandlerCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java side created the object first and the runtime
			// is attaching this managed peer to it, so no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: it must match the Java constructor's parameter types
			// exactly, or the lookup in StartCreateInstance fails.
			const string __id = "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidPaymentServiceCallback;)V";
			try {
				// Both arguments are cast to Java.Lang.Object to read their handles, so an
				// ICLApplicationState or callback that is not backed by a Java.Lang.Object throws
				// InvalidCastException; null passes as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (applicationState == null ? IntPtr.Zero : ((global::Java.Lang.Object) applicationState).Handle);
				__args [1] = new JniArgumentValue (voidPaymentHandlerCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) voidPaymentHandlerCallback).Handle);
				// Creates the Java instance for the runtime type of this object, so a managed
				// subclass gets an instance of its own Java class rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The returned local reference is handed over and turned into the object's own
				// handle, registering this object as the managed peer of the new Java instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle so that, for a subclass, any callback the Java constructor
				// makes into managed code already finds this peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument peers from being collected, and their Java handles released,
				// until the Java constructor has returned.
				GC.KeepAlive (applicationState);
				GC.KeepAlive (voidPaymentHandlerCallback);
			}
		}

		/// <summary>
		/// Delegate cache for onServiceError calls arriving from Java; the three callbacks below
		/// follow the same pattern.
		/// </summary>
		static Delegate cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Turns the Java receiver and both arguments into managed peers and calls the virtual
		/// OnServiceError; any argument can arrive as null.
		/// </summary>
		static void n_OnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dto, IntPtr native_voidResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_dto, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceError (dto, voidResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onServiceFailed calls from Java, filled on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Single-argument callback: resolves the receiver and the void response, then calls the
		/// virtual OnServiceFailed.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (voidResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onServiceSuccess calls from Java.
		/// </summary>
		static Delegate cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Passes the service DTO and void response from Java to the virtual OnServiceSuccess,
		/// borrowing the references without taking ownership.
		/// </summary>
		static void n_OnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceDTO, IntPtr native_voidResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_serviceDTO, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (serviceDTO, voidResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onServiceUnauthorized calls from Java.
		/// </summary>
		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Resolves the receiver and response, then calls the virtual OnServiceUnauthorized.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_voidResponse)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Reversal.CLReversalBeforeVoidPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_voidResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (voidResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforeVoidPresenter']/method[@name='doReversalBeforeVoid' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.noncash.CLPaymentFailed']]"
		[Register ("doReversalBeforeVoid", "(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V", "GetDoReversalBeforeVoid_Lcom_jalrania_android_sdk_payment_noncash_CLPaymentFailed_Handler")]
		public virtual unsafe void DoReversalBeforeVoid (global::Com.Jalrania.Android.Sdk.Payment.Noncash.CLPaymentFailed transactionFailed)
		{
			// Method name and JNI signature joined by a dot, the key the member table uses to find
			// and cache the Java method ID.
			const string __id = "doReversalBeforeVoid.(Lcom/jalrania/android/sdk/payment/noncash/CLPaymentFailed;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null transactionFailed is sent to Java as null rather than rejected here.
				__args [0] = new JniArgumentValue (transactionFailed == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionFailed).Handle);
				// When this object's type is exactly this class the call is dispatched virtually;
				// for a managed subclass it calls this class's Java method non-virtually, so
				// base.DoReversalBeforeVoid from an override reaches the Java code instead of
				// looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the argument's peer alive until the JNI call has finished using its
				// handle.
				GC.KeepAlive (transactionFailed);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforeVoidPresenter']/method[@name='onServiceError' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		[Register ("onServiceError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO dto, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			// Lookup key for onServiceError; a typo here would only show at run time, when the
			// method ID lookup fails.
			const string __id = "onServiceError.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dto == null ? IntPtr.Zero : ((global::Java.Lang.Object) dto).Handle);
				__args [1] = new JniArgumentValue (voidResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) voidResponse).Handle);
				// Same virtual or non-virtual dispatch rule as DoReversalBeforeVoid, so managed
				// overrides can call the base Java behaviour.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (dto);
				GC.KeepAlive (voidResponse);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforeVoidPresenter']/method[@name='onServiceFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		[Register ("onServiceFailed", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceFailed_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceFailed (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			// Lookup key for onServiceFailed with its single response parameter.
			const string __id = "onServiceFailed.(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (voidResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) voidResponse).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (voidResponse);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforeVoidPresenter']/method[@name='onServiceSuccess' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[2][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		[Register ("onServiceSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO serviceDTO, global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			// Lookup key for onServiceSuccess; the parameter order DTO then response must match
			// the Java signature.
			const string __id = "onServiceSuccess.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (serviceDTO == null ? IntPtr.Zero : ((global::Java.Lang.Object) serviceDTO).Handle);
				__args [1] = new JniArgumentValue (voidResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) voidResponse).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (serviceDTO);
				GC.KeepAlive (voidResponse);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.reversal']/class[@name='CLReversalBeforeVoidPresenter']/method[@name='onServiceUnauthorized' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		[Register ("onServiceUnauthorized", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnServiceUnauthorized (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse voidResponse)
		{
			// Lookup key for onServiceUnauthorized.
			const string __id = "onServiceUnauthorized.(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (voidResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) voidResponse).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (voidResponse);
			}
		}

		/// <summary>
		/// ICLServiceCallback declares its parameters as plain Java objects, so each one is
		/// converted with JavaCast to the typed wrapper before reaching the typed overload; an
		/// object of another Java class makes the cast throw.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// The first argument is treated as the service DTO and the second as the void
			// response, matching the typed overload's order.
			OnServiceError (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p1));
		}

		/// <summary>
		/// Casts the single untyped argument to a void response and forwards it, so both interfaces
		/// end in the same virtual method.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceFailed (global::Java.Lang.Object p0)
		{
			OnServiceFailed (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p0));
		}

		/// <summary>
		/// Success path through the untyped interface, cast in the same order as OnServiceError.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			OnServiceSuccess (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (p0), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p1));
		}

		/// <summary>
		/// Unauthorized path through the untyped interface, forwarded to the typed virtual method.
		/// </summary>
		void global::Com.Jalrania.Android.Sdk.ICLServiceCallback.OnServiceUnauthorized (global::Java.Lang.Object p0)
		{
			OnServiceUnauthorized (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (p0));
		}

	}
}
