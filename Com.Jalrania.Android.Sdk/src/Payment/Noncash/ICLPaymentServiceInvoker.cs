/*
 * Wraps a Java object that implements the payment-service callback interface named in the Register
 * attribute below, so that managed code can hold it as ICLPaymentService and call its methods
 * across JNI. The constructor first checks that the handle really is an instance of that
 * interface. It then keeps a global reference to the object's own runtime class, and every
 * outgoing method resolves its JNI method ID against that class, caches the ID per instance, packs
 * its arguments into a stack buffer and calls the Java method. Calls in the other direction arrive
 * at the static n_ methods, which turn raw JNI handles into managed peers and forward to the
 * matching ICLPaymentService method; a static getter for each lazily builds and caches the
 * delegate that wraps it. Dispose releases the class reference, so outgoing calls depend on the
 * instance being constructed and not yet disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Payment.Noncash
{

	/// <summary>
	/// Binds this managed class to the Java interface by its JNI name; DoNotGenerateAcw=true means
	/// no Android callable wrapper Java class is produced for this type, because it only wraps Java
	/// objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/noncash/ICLPaymentService", DoNotGenerateAcw=true)]
	internal class ICLPaymentServiceInvoker : Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService {

		/// <summary>
		/// Static member table for the Java interface, shared by every invoker instance; it
		/// supplies both the interface's class handle (through JniPeerType) and the managed peer
		/// type used for ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/payment/noncash/ICLPaymentService", typeof (ICLPaymentServiceInvoker));

		/// <summary>
		/// Hands the shared static member table to the Java.Lang.Object base, so member resolution
		/// there works against the interface rather than against a per-instance class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's concrete class; within
		/// this class only Validate reads it, to test the incoming handle before construction
		/// completes.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the per-instance class_ref to the base class; it is zero before the constructor
		/// body has run and again after Dispose has cleared it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type from the shared member table, paired with ThresholdClass
		/// for the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: created
		/// in the constructor, released in Dispose. Every GetMethodID lookup below runs against it,
		/// which is why the method ID caches are instance fields rather than static ones.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed ICLPaymentService peer for a raw handle, leaving it to
		/// Java.Lang.Object.GetObject to reuse an existing wrapper or make a new one; transfer says
		/// whether the caller's JNI reference passes to that wrapper.
		/// </summary>
		public static global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs inside the base(...) argument list of the constructor, before the
		/// instance exists; it returns the handle unchanged so it can be passed straight on.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface, naming the object's
			// actual class and the expected dotted interface name in the exception message, so a
			// wrong cast fails here instead of at the first method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.noncash.ICLPaymentService"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class disposes the wrapped object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below makes a repeated Dispose call harmless:
			// the global reference is deleted at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field also makes ThresholdClass report zero once the invoker is
			// disposed.
			this.class_ref = IntPtr.Zero;
			// Base disposal comes last, after this class's own JNI reference is gone, following
			// the usual derived-then-base order.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor takes the handle, so a handle of the wrong
		/// type throws InvalidCastException before any ownership transfer happens.
		/// </summary>
		public ICLPaymentServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is readable here because the base constructor has already stored the
			// validated handle; GetObjectClass returns a local reference, valid only in the
			// current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting to a global reference lets class_ref outlive the current JNI frame, which
			// the cached method lookups need for the whole life of the invoker.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is dropped only after the global one exists, so the class is
			// referenced at every moment; dropping it keeps the local reference table from growing
			// with each invoker created.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that carries Java calls of onCancelDimoError into managed
		/// code; one delegate serves all instances. The suffix after the Java method name spells
		/// out its parameter type from the JNI descriptor.
		/// </summary>
		static Delegate cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same one after that.
		/// JNINativeWrapper.CreateDelegate wraps the static method so a managed exception from the
		/// handler is passed to the runtime's exception handling instead of unwinding through
		/// native frames.
		/// </summary>
		static Delegate GetOnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			// The cast fixes the native shape: JNI environment, receiver, one object argument. A
			// Java method with more parameters needs one more IntPtr each, as the OnPaymentError
			// handler further down shows.
			if (cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Native entry for a Java call to onCancelDimoError on an object whose implementation is
		/// managed; it converts raw handles to managed peers and forwards the call, returning
		/// nothing because the Java method returns void.
		/// </summary>
		static void n_OnCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the receiver reference owned by the JNI caller, so the lookup
			// neither deletes it nor takes it over; looking the receiver up as ICLPaymentService
			// makes the call below dispatch to whichever managed class implements the interface.
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CLErrorResponse argument is mapped to its managed wrapper the same way, again
			// without taking ownership of the handle.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Any exception thrown here goes back through the wrapper delegate built in the getter
			// above.
			__this.OnCancelDimoError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID for onCancelDimoError; IntPtr.Zero means it has
		/// not been looked up yet.
		/// </summary>
		IntPtr id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Managed-to-Java call that invokes onCancelDimoError on the wrapped object, passing p0 as
		/// its only argument.
		/// </summary>
		public unsafe void OnCancelDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// The first call resolves the method by name and descriptor; "(L…CLErrorResponse;)V"
			// reads as one parameter of that class and a void return. Later calls reuse the stored
			// ID. The lookup needs class_ref to be set, which holds from construction until
			// Dispose.
			if (id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// The argument buffer lives on the stack for this call only, so no managed allocation
			// is made; its single slot matches the single parameter in the descriptor.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries p0's JNI handle, so the Java method receives the Java object
			// behind the wrapper.
			__args [0] = new JValue (p0);
			// Calls through Handle, the wrapped Java instance; because the descriptor ends in V
			// there is no return value to convert.
			JNIEnv.CallVoidMethod  (Handle, id_onCancelDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of onCancelDimoSuccess, null until its
		/// getter first runs and then shared by all instances.
		/// </summary>
		static Delegate cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the error getter above: if the field is null, wrap
		/// n_OnCancelDimoSuccess… once, then return the cached delegate.
		/// </summary>
		static Delegate GetOnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Receives the receiver and a CLDimoResponse handle from the payment package, maps both to
		/// managed peers without taking ownership, and calls OnCancelDimoSuccess on the
		/// implementation.
		/// </summary>
		static void n_OnCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelDimoSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onCancelDimoSuccess, valid for this instance's class_ref only.
		/// </summary>
		IntPtr id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		public unsafe void OnCancelDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			// The descriptor must match the Java declaration exactly, here one payment-package
			// CLDimoResponse parameter and a void return, or JNI finds no method ID.
			if (id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "onCancelDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// One JValue slot holding the CLDimoResponse handle.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCancelDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onCashPaymentError, built on demand by the getter below.
		/// </summary>
		static Delegate cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate for n_OnCashPaymentError… only when the field is still
		/// null; every later call returns the stored instance.
		/// </summary>
		static Delegate GetOnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java calls to onCashPaymentError arrive here; the CLErrorResponse handle is resolved to
		/// its managed wrapper before OnCashPaymentError runs on the managed implementation.
		/// </summary>
		static void n_OnCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCashPaymentError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the resolved ID for onCashPaymentError; zero until the first outgoing call.
		/// </summary>
		IntPtr id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCashPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// A zero field triggers the lookup; once stored, the ID is reused for every later call
			// on this instance.
			if (id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCashPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// Single stack slot for the one CLErrorResponse argument the descriptor declares.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCashPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Static delegate slot for the Java-to-managed onCashPaymentSuccess path.
		/// </summary>
		static Delegate cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnCashPaymentSuccess… for native calling on first use and hands back the cached
		/// delegate afterward.
		/// </summary>
		static Delegate GetOnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Bridges a Java onCashPaymentSuccess call: the receiver and the CLPaymentResponse handle
		/// become managed peers, then OnCashPaymentSuccess is invoked.
		/// </summary>
		static void n_OnCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCashPaymentSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID cache for onCashPaymentSuccess.
		/// </summary>
		IntPtr id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnCashPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// Descriptor: one payment-package CLPaymentResponse parameter, void return; resolved
			// once per instance against class_ref.
			if (id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onCashPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The JNI call is synchronous, so this method returns only after the Java
			// onCashPaymentSuccess has finished.
			JNIEnv.CallVoidMethod  (Handle, id_onCashPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onCheckDimoStatusError.
		/// </summary>
		static Delegate cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OnCheckDimoStatusError… and keeps the result so each later request
		/// returns the same delegate.
		/// </summary>
		static Delegate GetOnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry for Java calls of onCheckDimoStatusError: looks up the managed receiver and
		/// CLErrorResponse without taking ownership of either handle, then forwards.
		/// </summary>
		static void n_OnCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckDimoStatusError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onCheckDimoStatusError; set on first outgoing call.
		/// </summary>
		IntPtr id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCheckDimoStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Resolves onCheckDimoStatusError with a single CLErrorResponse parameter and a void
			// return.
			if (id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckDimoStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invokes the Java method on the wrapped object with the one prepared argument.
			JNIEnv.CallVoidMethod  (Handle, id_onCheckDimoStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onCheckDimoStatusSuccess.
		/// </summary>
		static Delegate cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable wrapper for n_OnCheckDimoStatusSuccess… once and returns it
		/// on every call.
		/// </summary>
		static Delegate GetOnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Native entry for onCheckDimoStatusSuccess; the argument is a payment-package
		/// CLDimoResponse, the same type the Dimo success callbacks above take.
		/// </summary>
		static void n_OnCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckDimoStatusSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stores the method ID for onCheckDimoStatusSuccess after its first lookup.
		/// </summary>
		IntPtr id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		public unsafe void OnCheckDimoStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			// Lookup by name plus the CLDimoResponse descriptor; a mismatch in either part leaves
			// JNI without a method to return.
			if (id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckDimoStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCheckDimoStatusSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onCheckMandiriPayStatusError.
		/// </summary>
		static Delegate cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Null check, one-time wrap of n_OnCheckMandiriPayStatusError…, then return of the stored
		/// delegate.
		/// </summary>
		static Delegate GetOnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Converts the Java receiver and CLErrorResponse handle to managed peers and calls
		/// OnCheckMandiriPayStatusError.
		/// </summary>
		static void n_OnCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckMandiriPayStatusError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onCheckMandiriPayStatusError, resolved against this instance's
		/// class.
		/// </summary>
		IntPtr id_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCheckMandiriPayStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// First-use lookup with a CLErrorResponse-only descriptor; later calls skip straight
			// to the argument setup.
			if (id_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckMandiriPayStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCheckMandiriPayStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onCheckMandiriPayStatusSuccess.
		/// </summary>
		static Delegate cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the wrapper around n_OnCheckMandiriPayStatusSuccess… on the first
		/// request.
		/// </summary>
		static Delegate GetOnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			if (cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Entry for Java calls of onCheckMandiriPayStatusSuccess, whose single argument is a
		/// payment-package CLMandiriPayResponse.
		/// </summary>
		static void n_OnCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The response handle stays owned by the caller; only a managed wrapper is looked up
			// for it.
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckMandiriPayStatusSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID cache for onCheckMandiriPayStatusSuccess.
		/// </summary>
		IntPtr id_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		public unsafe void OnCheckMandiriPayStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0)
		{
			// The descriptor names CLMandiriPayResponse from the payment package; that type must
			// match the Java declaration for the lookup to succeed.
			if (id_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == IntPtr.Zero)
				id_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckMandiriPayStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCheckMandiriPayStatusSuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onCheckTCashQRStatusError.
		/// </summary>
		static Delegate cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OnCheckTCashQRStatusError… and returns the cached delegate.
		/// </summary>
		static Delegate GetOnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Maps the receiver and CLErrorResponse handle to managed peers, then runs
		/// OnCheckTCashQRStatusError on the implementation.
		/// </summary>
		static void n_OnCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onCheckTCashQRStatusError.
		/// </summary>
		IntPtr id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnCheckTCashQRStatusError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Looked up on first call with one CLErrorResponse parameter and a void return.
			if (id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCheckTCashQRStatusError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onCheckTCashQRStatusSuccess.
		/// </summary>
		static Delegate cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for n_OnCheckTCashQRStatusSuccess… once; afterward only the stored
		/// delegate is returned.
		/// </summary>
		static Delegate GetOnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// Java-to-managed bridge for onCheckTCashQRStatusSuccess with a payment-package
		/// CLTCashQRResponse argument.
		/// </summary>
		static void n_OnCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the CLTCashQRResponse handle without taking ownership of the Java reference.
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckTCashQRStatusSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for onCheckTCashQRStatusSuccess.
		/// </summary>
		IntPtr id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		public unsafe void OnCheckTCashQRStatusSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
		{
			// Resolves the method whose only parameter is a CLTCashQRResponse, then reuses the ID
			// for the life of the instance.
			if (id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onCheckTCashQRStatusSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCheckTCashQRStatusSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onDimoError.
		/// </summary>
		static Delegate cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// First request wraps n_OnDimoError…; each later request returns that same delegate.
		/// </summary>
		static Delegate GetOnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry for Java calls of onDimoError: receiver and CLErrorResponse become managed peers
		/// and OnDimoError runs.
		/// </summary>
		static void n_OnDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDimoError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onDimoError, tied to class_ref.
		/// </summary>
		IntPtr id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnDimoError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Lookup uses the CLErrorResponse descriptor shared by the other error callbacks; only
			// the method name differs.
			if (id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onDimoError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls onDimoError on the wrapped Java object with the single prepared argument.
			JNIEnv.CallVoidMethod  (Handle, id_onDimoError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onDimoSuccess.
		/// </summary>
		static Delegate cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnDimoSuccess… on first use and caches it for all instances.
		/// </summary>
		static Delegate GetOnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_Handler ()
		{
			if (cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == null)
				cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_);
			return cb_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		}

		/// <summary>
		/// Native entry for onDimoSuccess; maps the CLDimoResponse handle to its wrapper and
		/// forwards it.
		/// </summary>
		static void n_OnDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDimoSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onDimoSuccess.
		/// </summary>
		IntPtr id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_;
		public unsafe void OnDimoSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLDimoResponse p0)
		{
			// Resolved once with a single CLDimoResponse parameter; the cached ID is reused by
			// every later call on this instance.
			if (id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ == IntPtr.Zero)
				id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_ = JNIEnv.GetMethodID (class_ref, "onDimoSuccess", "(Lcom/jalrania/android/sdk/payment/CLDimoResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDimoSuccess_Lcom_jalrania_android_sdk_payment_CLDimoResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onInsertCreditCard.
		/// </summary>
		static Delegate cb_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the wrapper for n_OnInsertCreditCard… and keeps it.
		/// </summary>
		static Delegate GetOnInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Java calls of onInsertCreditCard arrive here with a CLPaymentResponse handle, which is
		/// wrapped and passed to OnInsertCreditCard.
		/// </summary>
		static void n_OnInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInsertCreditCard (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onInsertCreditCard.
		/// </summary>
		IntPtr id_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnInsertCreditCard (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// onInsertCreditCard takes a payment-package CLPaymentResponse, the same parameter
			// type as onCashPaymentSuccess, so only the name tells the two apart in the lookup.
			if (id_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onInsertCreditCard", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			// Stack buffer with room for the one CLPaymentResponse handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onInsertCreditCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onInsertOrSwipeDebitCard.
		/// </summary>
		static Delegate cb_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnInsertOrSwipeDebitCard… once and returns the cached delegate on later
		/// requests.
		/// </summary>
		static Delegate GetOnInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Bridge for Java onInsertOrSwipeDebitCard: wraps receiver and CLPaymentResponse, then
		/// calls the managed method.
		/// </summary>
		static void n_OnInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInsertOrSwipeDebitCard (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID cache for onInsertOrSwipeDebitCard.
		/// </summary>
		IntPtr id_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnInsertOrSwipeDebitCard (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// Looks the method up by name with the CLPaymentResponse descriptor on the first call
			// only.
			if (id_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onInsertOrSwipeDebitCard", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onInsertOrSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onMandiriPayError.
		/// </summary>
		static Delegate cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Null-checked one-time creation of the wrapper around n_OnMandiriPayError….
		/// </summary>
		static Delegate GetOnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Maps the Java receiver and CLErrorResponse handle to managed peers and forwards to
		/// OnMandiriPayError.
		/// </summary>
		static void n_OnMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMandiriPayError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onMandiriPayError.
		/// </summary>
		IntPtr id_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnMandiriPayError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Resolved with one CLErrorResponse parameter and a void return.
			if (id_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onMandiriPayError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMandiriPayError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onMandiriPaySuccess.
		/// </summary>
		static Delegate cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_OnMandiriPaySuccess… the first time and returns the stored one
		/// afterward.
		/// </summary>
		static Delegate GetOnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_Handler ()
		{
			if (cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == null)
				cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_);
			return cb_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		}

		/// <summary>
		/// Entry for Java onMandiriPaySuccess with a CLMandiriPayResponse argument, wrapped without
		/// taking ownership.
		/// </summary>
		static void n_OnMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMandiriPaySuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onMandiriPaySuccess.
		/// </summary>
		IntPtr id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_;
		public unsafe void OnMandiriPaySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLMandiriPayResponse p0)
		{
			// Lookup with a CLMandiriPayResponse descriptor; the resulting ID is kept for this
			// instance.
			if (id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ == IntPtr.Zero)
				id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_ = JNIEnv.GetMethodID (class_ref, "onMandiriPaySuccess", "(Lcom/jalrania/android/sdk/payment/CLMandiriPayResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMandiriPaySuccess_Lcom_jalrania_android_sdk_payment_CLMandiriPayResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onPaymentDebitTransferRequestConfirmation; unlike the payment-package
		/// types elsewhere, its argument type CLTransferDetail comes from the sdk package root.
		/// </summary>
		static Delegate cb_onPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnPaymentDebitTransferRequestConfirmation… on first request and returns the
		/// cached delegate from then on.
		/// </summary>
		static Delegate GetOnPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_Handler ()
		{
			if (cb_onPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_ == null)
				cb_onPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_);
			return cb_onPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_;
		}

		/// <summary>
		/// Native entry for onPaymentDebitTransferRequestConfirmation; the CLTransferDetail handle
		/// is mapped to its managed wrapper and forwarded.
		/// </summary>
		static void n_OnPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The detail object is looked up without ownership transfer, so the Java reference
			// stays with the caller.
			global::Com.Jalrania.Android.Sdk.CLTransferDetail p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLTransferDetail> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentDebitTransferRequestConfirmation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onPaymentDebitTransferRequestConfirmation.
		/// </summary>
		IntPtr id_onPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_;
		public unsafe void OnPaymentDebitTransferRequestConfirmation (global::Com.Jalrania.Android.Sdk.CLTransferDetail p0)
		{
			// The descriptor names CLTransferDetail from the sdk package root, not from the
			// payment subpackage; the lookup depends on that exact path.
			if (id_onPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_ == IntPtr.Zero)
				id_onPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_ = JNIEnv.GetMethodID (class_ref, "onPaymentDebitTransferRequestConfirmation", "(Lcom/jalrania/android/sdk/CLTransferDetail;)V");
			// One argument slot for the CLTransferDetail handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentDebitTransferRequestConfirmation_Lcom_jalrania_android_sdk_CLTransferDetail_, __args);
		}

		/// <summary>
		/// Delegate cache for onPaymentError, the one callback here that takes both an error object
		/// and a string.
		/// </summary>
		static Delegate cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OnPaymentError… and returns the cached delegate.
		/// </summary>
		static Delegate GetOnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_Handler ()
		{
			// The four-IntPtr Action reflects the two Java parameters: JNI environment, receiver,
			// the CLErrorResponse handle and the string handle.
			if (cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == null)
				cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_);
			return cb_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for Java calls of onPaymentError: the object argument becomes a managed wrapper
		/// and the Java string becomes a managed string before OnPaymentError runs.
		/// </summary>
		static void n_OnPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Error object looked up without taking ownership of its reference.
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string; DoNotTransfer means the
			// caller's reference to the Java string is not deleted here.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both converted arguments in their declared order.
			__this.OnPaymentError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onPaymentError.
		/// </summary>
		IntPtr id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_;
		/// <summary>
		/// Managed-to-Java call with two arguments; the string needs a Java string created for it,
		/// which this method releases after the call.
		/// </summary>
		public unsafe void OnPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0, string p1)
		{
			// Descriptor "(L…CLErrorResponse;Ljava/lang/String;)V": two parameters in that order,
			// void return.
			if (id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ == IntPtr.Zero)
				id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;Ljava/lang/String;)V");
			// Creates a Java string from p1 as a local reference; it must stay alive until the
			// Java method has used it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots, one for each parameter in the descriptor, filled in declaration order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The second slot holds the handle of the new Java string rather than a wrapper
			// object.
			__args [1] = new JValue (native_p1);
			// Both arguments reach the Java method through Handle, the wrapped Java instance.
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Ljava_lang_String_, __args);
			// Deleting the local string reference after the call keeps repeated calls from filling
			// the JNI local reference table; deleting it earlier would hand Java a released
			// reference.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for onPaymentSuccess.
		/// </summary>
		static Delegate cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnPaymentSuccess… once and returns the stored delegate after that.
		/// </summary>
		static Delegate GetOnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry for Java onPaymentSuccess: wraps the CLPaymentResponse handle and calls
		/// OnPaymentSuccess on the implementation.
		/// </summary>
		static void n_OnPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onPaymentSuccess.
		/// </summary>
		IntPtr id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// Resolved by name with one CLPaymentResponse parameter, then reused for every later
			// call.
			if (id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onPrinterError.
		/// </summary>
		static Delegate cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// First request builds the wrapper for n_OnPrinterError…; later requests return it.
		/// </summary>
		static Delegate GetOnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Maps receiver and CLErrorResponse handle to managed peers and forwards to
		/// OnPrinterError.
		/// </summary>
		static void n_OnPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onPrinterError.
		/// </summary>
		IntPtr id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnPrinterError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Same CLErrorResponse descriptor as the other error callbacks; the method name alone
			// picks this one.
			if (id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onPrinterError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPrinterError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onPrinterSuccess, whose argument type comes from the
		/// companion.printer package.
		/// </summary>
		static Delegate cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the wrapper for n_OnPrinterSuccess… and caches it.
		/// </summary>
		static Delegate GetOnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Native entry for onPrinterSuccess; its argument is a CLPrinterCompanion rather than a
		/// response object.
		/// </summary>
		static void n_OnPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CLPrinterCompanion handle is wrapped without taking ownership, like every other
			// argument here.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrinterSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onPrinterSuccess.
		/// </summary>
		IntPtr id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		public unsafe void OnPrinterSuccess (global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion p0)
		{
			// Descriptor path points into companion/printer; it must match the Java declaration
			// for the lookup to succeed.
			if (id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == IntPtr.Zero)
				id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNIEnv.GetMethodID (class_ref, "onPrinterSuccess", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPrinterSuccess_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_, __args);
		}

		/// <summary>
		/// Delegate cache for onProvideSignatureError.
		/// </summary>
		static Delegate cb_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper around n_OnProvideSignatureError… on first use.
		/// </summary>
		static Delegate GetOnProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Converts the Java receiver and CLErrorResponse handle and calls OnProvideSignatureError.
		/// </summary>
		static void n_OnProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProvideSignatureError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onProvideSignatureError.
		/// </summary>
		IntPtr id_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnProvideSignatureError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Looked up once per instance with one CLErrorResponse parameter.
			if (id_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onProvideSignatureError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onProvideSignatureError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onProvideSignatureRequest.
		/// </summary>
		static Delegate cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for n_OnProvideSignatureRequest… once, then returns the cached
		/// delegate.
		/// </summary>
		static Delegate GetOnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry for Java onProvideSignatureRequest; the CLPaymentResponse argument is wrapped and
		/// forwarded.
		/// </summary>
		static void n_OnProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProvideSignatureRequest (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onProvideSignatureRequest.
		/// </summary>
		IntPtr id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnProvideSignatureRequest (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// Resolved with a CLPaymentResponse descriptor; the ID stays valid while class_ref is
			// held.
			if (id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onProvideSignatureRequest", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onProvideSignatureRequest_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onReaderError.
		/// </summary>
		static Delegate cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Null check and one-time wrap of n_OnReaderError….
		/// </summary>
		static Delegate GetOnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Maps receiver and CLErrorResponse to managed peers and calls OnReaderError.
		/// </summary>
		static void n_OnReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onReaderError.
		/// </summary>
		IntPtr id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnReaderError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// First call looks the method up with one CLErrorResponse parameter; later calls reuse
			// it.
			if (id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onReaderError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReaderError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onReaderSuccess, whose argument type comes from the companion.reader
		/// package.
		/// </summary>
		static Delegate cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnReaderSuccess… on first request and returns the cached delegate afterward.
		/// </summary>
		static Delegate GetOnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Native entry for onReaderSuccess with a CLReaderCompanion argument.
		/// </summary>
		static void n_OnReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CLReaderCompanion handle gets a managed wrapper; ownership stays with the Java
			// caller.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReaderSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onReaderSuccess.
		/// </summary>
		IntPtr id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		public unsafe void OnReaderSuccess (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion p0)
		{
			// The descriptor points into companion/reader; the name and that path together select
			// the method.
			if (id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == IntPtr.Zero)
				id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNIEnv.GetMethodID (class_ref, "onReaderSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onReaderSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_, __args);
		}

		/// <summary>
		/// Delegate cache for onRemoveCard, which takes only a string. Its suffix shows how names
		/// encode the descriptor: "(Ljava/lang/String;)V" gives _Ljava_lang_String_, slashes
		/// becoming underscores and the closing semicolon a trailing underscore.
		/// </summary>
		static Delegate cb_onRemoveCard_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OnRemoveCard… and returns the cached delegate.
		/// </summary>
		static Delegate GetOnRemoveCard_Ljava_lang_String_Handler ()
		{
			// Three IntPtrs again, since the single Java string travels as one handle, just as an
			// object argument does.
			if (cb_onRemoveCard_Ljava_lang_String_ == null)
				cb_onRemoveCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemoveCard_Ljava_lang_String_);
			return cb_onRemoveCard_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for Java onRemoveCard: no wrapper lookup is needed for the argument, only a string
		/// conversion.
		/// </summary>
		static void n_OnRemoveCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string while leaving the caller's reference in
			// place.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoveCard (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onRemoveCard.
		/// </summary>
		IntPtr id_onRemoveCard_Ljava_lang_String_;
		/// <summary>
		/// Managed-to-Java call that needs a temporary Java string for p0.
		/// </summary>
		public unsafe void OnRemoveCard (string p0)
		{
			// Resolves onRemoveCard with a single String parameter and void return.
			if (id_onRemoveCard_Ljava_lang_String_ == IntPtr.Zero)
				id_onRemoveCard_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRemoveCard", "(Ljava/lang/String;)V");
			// Local reference to a new Java string built from p0; released below once the call is
			// done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			// The slot takes the raw string handle, not a wrapper object.
			__args [0] = new JValue (native_p0);
			// Java reads the string during this call, so the reference must still be live here.
			JNIEnv.CallVoidMethod  (Handle, id_onRemoveCard_Ljava_lang_String_, __args);
			// Releases the temporary string after the call, the same cleanup order OnPaymentError
			// uses.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for onSwipeDebitCard.
		/// </summary>
		static Delegate cb_onSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_OnSwipeDebitCard… once and returns the stored delegate after
		/// that.
		/// </summary>
		static Delegate GetOnSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry for Java onSwipeDebitCard: wraps receiver and CLPaymentResponse, then forwards to
		/// OnSwipeDebitCard.
		/// </summary>
		static void n_OnSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSwipeDebitCard (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onSwipeDebitCard.
		/// </summary>
		IntPtr id_onSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		public unsafe void OnSwipeDebitCard (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse p0)
		{
			// Looked up with the CLPaymentResponse descriptor, the same parameter type as
			// onInsertCreditCard and onInsertOrSwipeDebitCard.
			if (id_onSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == IntPtr.Zero)
				id_onSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNIEnv.GetMethodID (class_ref, "onSwipeDebitCard", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSwipeDebitCard_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onTCashQRError.
		/// </summary>
		static Delegate cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		/// <summary>
		/// First request wraps n_OnTCashQRError…; later requests return the same delegate.
		/// </summary>
		static Delegate GetOnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Maps receiver and CLErrorResponse handle to managed peers and calls OnTCashQRError.
		/// </summary>
		static void n_OnTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onTCashQRError.
		/// </summary>
		IntPtr id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnTCashQRError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			// Resolved once per instance with one CLErrorResponse parameter.
			if (id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTCashQRError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Delegate cache for onTCashQRSuccess.
		/// </summary>
		static Delegate cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the wrapper for n_OnTCashQRSuccess… and keeps it for every instance.
		/// </summary>
		static Delegate GetOnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_Handler ()
		{
			if (cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == null)
				cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_);
			return cb_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		}

		/// <summary>
		/// Native entry for onTCashQRSuccess; the CLTCashQRResponse handle is wrapped without
		/// ownership transfer and forwarded.
		/// </summary>
		static void n_OnTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTCashQRSuccess (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for onTCashQRSuccess, the last of the per-instance lookups, all resolved
		/// against class_ref.
		/// </summary>
		IntPtr id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_;
		public unsafe void OnTCashQRSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLTCashQRResponse p0)
		{
			// Descriptor with a single payment-package CLTCashQRResponse parameter, the same type
			// onCheckTCashQRStatusSuccess takes.
			if (id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ == IntPtr.Zero)
				id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_ = JNIEnv.GetMethodID (class_ref, "onTCashQRSuccess", "(Lcom/jalrania/android/sdk/payment/CLTCashQRResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invokes onTCashQRSuccess on the wrapped Java object and returns when the Java method
			// finishes.
			JNIEnv.CallVoidMethod  (Handle, id_onTCashQRSuccess_Lcom_jalrania_android_sdk_payment_CLTCashQRResponse_, __args);
		}

	}
}
