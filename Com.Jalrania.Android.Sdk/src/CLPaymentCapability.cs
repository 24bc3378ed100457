/*
 * Exposes a Java payment-capability object to .NET code through eight managed properties, each of
 * which reads or writes one payment-type object on the Java instance over JNI. Every Java method
 * is resolved through the shared _members table, using an __id string of the form name.descriptor.
 * Reads call the Java getter and wrap the returned reference as a managed peer; writes pass the
 * value's handle, or a null reference, to the matching Java setter. For each property, a lazily
 * created and cached delegate lets Java call back into a managed override; the n_ method finds the
 * managed peer and forwards the call to the property.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Jalrania.Android.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLPaymentCapability']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLPaymentCapability", DoNotGenerateAcw=true)]
	public class CLPaymentCapability : global::Java.Lang.Object {

		/// <summary>
		/// One member table per class, shared by every instance. It binds the Java class name to
		/// this managed type and caches the method IDs looked up by the __id strings below, so the
		/// constructor and every property resolve their Java methods through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/CLPaymentCapability", typeof (CLPaymentCapability));

		/// <summary>
		/// Raw JNI handle of the Java class held by _members, for code that needs the class as a
		/// pointer rather than as the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so instance calls made through this type
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class the runtime treats as this type's threshold when an instance's runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. ManagedPeerType is this class, so only instances
		/// whose type differs from it count as subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a getter. transfer
		/// says whether this wrapper takes over the given JNI reference or leaves it with the
		/// caller.
		/// </summary>
		protected CLPaymentCapability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe CLPaymentCapability ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the no-argument Java constructor, used as the key _members uses to
			// find the method.
			const string __id = "()V";

			// The base constructor ran with IntPtr.Zero, so a non-zero Handle here means the peer
			// is already bound to a Java object, as when Java creates the instance and activates
			// the managed side. Construction stops so that no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this, which may be a managed
			// subclass. The local reference that comes back goes to SetHandle with
			// TransferLocalRef, so the peer keeps its own global reference and the local one is
			// released.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the new object. It has to come after SetHandle so that
			// any call the constructor makes back into managed code finds this peer already bound.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getCashPay; it stays null until
		/// GetGetCashPayHandler first runs, and is then reused for the life of the process.
		/// </summary>
		static Delegate cb_getCashPay;
		/// <summary>
		/// Named in the getter's Register attribute, which lets the runtime find it when binding
		/// native methods for a managed subclass. JNINativeWrapper wraps n_GetCashPay so that a
		/// managed exception is handled at the JNI boundary instead of unwinding through Java
		/// frames.
		/// </summary>
		static Delegate GetGetCashPayHandler ()
		{
			if (cb_getCashPay == null)
				cb_getCashPay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCashPay));
			return cb_getCashPay;
		}

		/// <summary>
		/// Entry point when Java calls getCashPay on a managed subclass. native__this belongs to
		/// the JNI caller, so DoNotTransfer leaves it alone. The possibly overridden CashPay
		/// supplies the result, and ToLocalJniHandle returns a new local reference for Java to own,
		/// or a zero handle when the property is null.
		/// </summary>
		static IntPtr n_GetCashPay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CashPay);
		}

		static Delegate cb_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_;
		static Delegate GetSetCashPay_Lcom_jalrania_android_sdk_CLCashPay_Handler ()
		{
			if (cb_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_ == null)
				cb_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCashPay_Lcom_jalrania_android_sdk_CLCashPay_));
			return cb_setCashPay_Lcom_jalrania_android_sdk_CLCashPay_;
		}

		/// <summary>
		/// Entry point for Java calls to setCashPay. Both incoming references stay owned by the
		/// caller, and a native_cashPay of IntPtr.Zero becomes a null CashPay before it is
		/// assigned.
		/// </summary>
		static void n_SetCashPay_Lcom_jalrania_android_sdk_CLCashPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cashPay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cashPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCashPay> (native_cashPay, JniHandleOwnership.DoNotTransfer);
			__this.CashPay = cashPay;
		}

		/// <summary>
		/// Nothing is stored on the managed side: every get and set is a JNI call on the Java
		/// object, so a value set from Java is visible here at once.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLCashPay CashPay {
			[Register ("getCashPay", "()Lcom/jalrania/android/sdk/CLCashPay;", "GetGetCashPayHandler")]
			get {
				const string __id = "getCashPay.()Lcom/jalrania/android/sdk/CLCashPay;";
				// Calls getCashPay virtually when this is exactly CLPaymentCapability, and
				// non-virtually on this class when it is a managed subclass. This way a subclass
				// override that calls base.CashPay does not loop back into itself through Java
				// dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the local reference and frees it. A zero handle gives null;
				// otherwise the result is a CLCashPay wrapper for the returned Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCashPay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCashPay", "(Lcom/jalrania/android/sdk/CLCashPay;)V", "GetSetCashPay_Lcom_jalrania_android_sdk_CLCashPay_Handler")]
			set {
				const string __id = "setCashPay.(Lcom/jalrania/android/sdk/CLCashPay;)V";
				// A single argument slot on the stack, so the setter allocates nothing on the
				// heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent to Java as a null reference (IntPtr.Zero) rather than
				// raising an error here.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call returns. Without it, the wrapper could
				// be collected and its handle released while Java is still using the raw handle
				// read above.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// CreditPay repeats the CashPay pattern with its own cached delegate, entry points and
		/// property, all bound to getCreditPay and setCreditPay.
		/// </summary>
		static Delegate cb_getCreditPay;
		static Delegate GetGetCreditPayHandler ()
		{
			if (cb_getCreditPay == null)
				cb_getCreditPay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCreditPay));
			return cb_getCreditPay;
		}

		static IntPtr n_GetCreditPay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreditPay);
		}

		static Delegate cb_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_;
		static Delegate GetSetCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_Handler ()
		{
			if (cb_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_ == null)
				cb_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_));
			return cb_setCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_;
		}

		/// <summary>
		/// Worked case: if Java calls setCreditPay(null), native_creditPay arrives as IntPtr.Zero
		/// and GetObject yields null. The managed setter then passes IntPtr.Zero on to Java's
		/// setCreditPay.
		/// </summary>
		static void n_SetCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_creditPay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var creditPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCreditPay> (native_creditPay, JniHandleOwnership.DoNotTransfer);
			__this.CreditPay = creditPay;
		}

		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLCreditPay CreditPay {
			[Register ("getCreditPay", "()Lcom/jalrania/android/sdk/CLCreditPay;", "GetGetCreditPayHandler")]
			get {
				// The __id must match the Java name and descriptor exactly, because _members looks
				// the method up by this string. A mismatch only shows up when the call is made.
				const string __id = "getCreditPay.()Lcom/jalrania/android/sdk/CLCreditPay;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCreditPay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCreditPay", "(Lcom/jalrania/android/sdk/CLCreditPay;)V", "GetSetCreditPay_Lcom_jalrania_android_sdk_CLCreditPay_Handler")]
			set {
				const string __id = "setCreditPay.(Lcom/jalrania/android/sdk/CLCreditPay;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// DebitPay follows the same get/set pairing, bound to getDebitPay and setDebitPay.
		/// </summary>
		static Delegate cb_getDebitPay;
		static Delegate GetGetDebitPayHandler ()
		{
			if (cb_getDebitPay == null)
				cb_getDebitPay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDebitPay));
			return cb_getDebitPay;
		}

		static IntPtr n_GetDebitPay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DebitPay);
		}

		static Delegate cb_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_;
		static Delegate GetSetDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_Handler ()
		{
			if (cb_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_ == null)
				cb_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_));
			return cb_setDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_;
		}

		static void n_SetDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_debitPay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var debitPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLDebitPay> (native_debitPay, JniHandleOwnership.DoNotTransfer);
			__this.DebitPay = debitPay;
		}

		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLDebitPay DebitPay {
			// Register links the Java name and descriptor to the connector method named as its
			// third argument. That name must match the handler method above, or Java cannot reach
			// a managed override.
			[Register ("getDebitPay", "()Lcom/jalrania/android/sdk/CLDebitPay;", "GetGetDebitPayHandler")]
			get {
				const string __id = "getDebitPay.()Lcom/jalrania/android/sdk/CLDebitPay;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLDebitPay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDebitPay", "(Lcom/jalrania/android/sdk/CLDebitPay;)V", "GetSetDebitPay_Lcom_jalrania_android_sdk_CLDebitPay_Handler")]
			set {
				const string __id = "setDebitPay.(Lcom/jalrania/android/sdk/CLDebitPay;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Same reason as in every setter here: the wrapper must outlive the Java call that
				// uses its handle.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// DimoPay delegates are cached in static fields shared by all instances, so each is built
		/// at most once per process in the normal case.
		/// </summary>
		static Delegate cb_getDimoPay;
		static Delegate GetGetDimoPayHandler ()
		{
			if (cb_getDimoPay == null)
				cb_getDimoPay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDimoPay));
			return cb_getDimoPay;
		}

		static IntPtr n_GetDimoPay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DimoPay);
		}

		static Delegate cb_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_;
		static Delegate GetSetDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_Handler ()
		{
			if (cb_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_ == null)
				cb_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_));
			return cb_setDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_;
		}

		static void n_SetDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dimoPay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dimoPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLDimoPay> (native_dimoPay, JniHandleOwnership.DoNotTransfer);
			__this.DimoPay = dimoPay;
		}

		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLDimoPay DimoPay {
			[Register ("getDimoPay", "()Lcom/jalrania/android/sdk/CLDimoPay;", "GetGetDimoPayHandler")]
			get {
				const string __id = "getDimoPay.()Lcom/jalrania/android/sdk/CLDimoPay;";
				// The result follows the same rule: virtual dispatch for this exact type,
				// non-virtual for managed subclasses.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLDimoPay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDimoPay", "(Lcom/jalrania/android/sdk/CLDimoPay;)V", "GetSetDimoPay_Lcom_jalrania_android_sdk_CLDimoPay_Handler")]
			set {
				const string __id = "setDimoPay.(Lcom/jalrania/android/sdk/CLDimoPay;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_getInstallmentPay;
		static Delegate GetGetInstallmentPayHandler ()
		{
			if (cb_getInstallmentPay == null)
				cb_getInstallmentPay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetInstallmentPay));
			return cb_getInstallmentPay;
		}

		/// <summary>
		/// Worked case: if a managed override of InstallmentPay returns null, ToLocalJniHandle
		/// gives IntPtr.Zero and Java's caller receives null.
		/// </summary>
		static IntPtr n_GetInstallmentPay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InstallmentPay);
		}

		static Delegate cb_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_;
		static Delegate GetSetInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_Handler ()
		{
			if (cb_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_ == null)
				cb_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_));
			return cb_setInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_;
		}

		static void n_SetInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_installmentPay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var installmentPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLInstallmentPay> (native_installmentPay, JniHandleOwnership.DoNotTransfer);
			__this.InstallmentPay = installmentPay;
		}

		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLInstallmentPay InstallmentPay {
			[Register ("getInstallmentPay", "()Lcom/jalrania/android/sdk/CLInstallmentPay;", "GetGetInstallmentPayHandler")]
			get {
				const string __id = "getInstallmentPay.()Lcom/jalrania/android/sdk/CLInstallmentPay;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef is required here because the reference from
				// InvokeVirtualObjectMethod is a fresh local one; leaving it untaken would hold it
				// until the JNI frame ends.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLInstallmentPay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInstallmentPay", "(Lcom/jalrania/android/sdk/CLInstallmentPay;)V", "GetSetInstallmentPay_Lcom_jalrania_android_sdk_CLInstallmentPay_Handler")]
			set {
				const string __id = "setInstallmentPay.(Lcom/jalrania/android/sdk/CLInstallmentPay;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// InternationalCardPay uses the same scheme, bound to getInternationalCardPay and
		/// setInternationalCardPay.
		/// </summary>
		static Delegate cb_getInternationalCardPay;
		static Delegate GetGetInternationalCardPayHandler ()
		{
			if (cb_getInternationalCardPay == null)
				cb_getInternationalCardPay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetInternationalCardPay));
			return cb_getInternationalCardPay;
		}

		static IntPtr n_GetInternationalCardPay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InternationalCardPay);
		}

		static Delegate cb_setInternationalCardPay_Lcom_jalrania_android_sdk_CLInternationalCardPay_;
		static Delegate GetSetInternationalCardPay_Lcom_jalrania_android_sdk_CLInternationalCardPay_Handler ()
		{
			if (cb_setInternationalCardPay_Lcom_jalrania_android_sdk_CLInternationalCardPay_ == null)
				cb_setInternationalCardPay_Lcom_jalrania_android_sdk_CLInternationalCardPay_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetInternationalCardPay_Lcom_jalrania_android_sdk_CLInternationalCardPay_));
			return cb_setInternationalCardPay_Lcom_jalrania_android_sdk_CLInternationalCardPay_;
		}

		static void n_SetInternationalCardPay_Lcom_jalrania_android_sdk_CLInternationalCardPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_internationalCardPay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming reference is only borrowed, so DoNotTransfer keeps the wrapper from
			// deleting a reference Java still owns.
			var internationalCardPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLInternationalCardPay> (native_internationalCardPay, JniHandleOwnership.DoNotTransfer);
			__this.InternationalCardPay = internationalCardPay;
		}

		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLInternationalCardPay InternationalCardPay {
			[Register ("getInternationalCardPay", "()Lcom/jalrania/android/sdk/CLInternationalCardPay;", "GetGetInternationalCardPayHandler")]
			get {
				const string __id = "getInternationalCardPay.()Lcom/jalrania/android/sdk/CLInternationalCardPay;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLInternationalCardPay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInternationalCardPay", "(Lcom/jalrania/android/sdk/CLInternationalCardPay;)V", "GetSetInternationalCardPay_Lcom_jalrania_android_sdk_CLInternationalCardPay_Handler")]
			set {
				const string __id = "setInternationalCardPay.(Lcom/jalrania/android/sdk/CLInternationalCardPay;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is read once into the argument slot; value must stay alive until the
				// call below ends, which the KeepAlive after it ensures.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// LocalCardPay follows the identical pattern, bound to getLocalCardPay and
		/// setLocalCardPay.
		/// </summary>
		static Delegate cb_getLocalCardPay;
		static Delegate GetGetLocalCardPayHandler ()
		{
			if (cb_getLocalCardPay == null)
				cb_getLocalCardPay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetLocalCardPay));
			return cb_getLocalCardPay;
		}

		static IntPtr n_GetLocalCardPay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalCardPay);
		}

		static Delegate cb_setLocalCardPay_Lcom_jalrania_android_sdk_CLLocalCardPay_;
		static Delegate GetSetLocalCardPay_Lcom_jalrania_android_sdk_CLLocalCardPay_Handler ()
		{
			if (cb_setLocalCardPay_Lcom_jalrania_android_sdk_CLLocalCardPay_ == null)
				cb_setLocalCardPay_Lcom_jalrania_android_sdk_CLLocalCardPay_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetLocalCardPay_Lcom_jalrania_android_sdk_CLLocalCardPay_));
			return cb_setLocalCardPay_Lcom_jalrania_android_sdk_CLLocalCardPay_;
		}

		static void n_SetLocalCardPay_Lcom_jalrania_android_sdk_CLLocalCardPay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localCardPay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var localCardPay = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLLocalCardPay> (native_localCardPay, JniHandleOwnership.DoNotTransfer);
			__this.LocalCardPay = localCardPay;
		}

		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLLocalCardPay LocalCardPay {
			[Register ("getLocalCardPay", "()Lcom/jalrania/android/sdk/CLLocalCardPay;", "GetGetLocalCardPayHandler")]
			get {
				const string __id = "getLocalCardPay.()Lcom/jalrania/android/sdk/CLLocalCardPay;";
				// A null argument array is passed because getLocalCardPay takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLLocalCardPay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLocalCardPay", "(Lcom/jalrania/android/sdk/CLLocalCardPay;)V", "GetSetLocalCardPay_Lcom_jalrania_android_sdk_CLLocalCardPay_Handler")]
			set {
				const string __id = "setLocalCardPay.(Lcom/jalrania/android/sdk/CLLocalCardPay;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// MiniAtm is the last of the eight properties and uses the same delegate, entry-point and
		/// property layout.
		/// </summary>
		static Delegate cb_getMiniAtm;
		static Delegate GetGetMiniAtmHandler ()
		{
			if (cb_getMiniAtm == null)
				cb_getMiniAtm = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMiniAtm));
			return cb_getMiniAtm;
		}

		static IntPtr n_GetMiniAtm (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MiniAtm);
		}

		static Delegate cb_setMiniAtm_Lcom_jalrania_android_sdk_CLMiniAtm_;
		static Delegate GetSetMiniAtm_Lcom_jalrania_android_sdk_CLMiniAtm_Handler ()
		{
			if (cb_setMiniAtm_Lcom_jalrania_android_sdk_CLMiniAtm_ == null)
				cb_setMiniAtm_Lcom_jalrania_android_sdk_CLMiniAtm_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetMiniAtm_Lcom_jalrania_android_sdk_CLMiniAtm_));
			return cb_setMiniAtm_Lcom_jalrania_android_sdk_CLMiniAtm_;
		}

		static void n_SetMiniAtm_Lcom_jalrania_android_sdk_CLMiniAtm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_miniAtm)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var miniAtm = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLMiniAtm> (native_miniAtm, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property rather than a field keeps Java-originated sets on the
			// same path as managed ones, including any override of MiniAtm.
			__this.MiniAtm = miniAtm;
		}

		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLMiniAtm MiniAtm {
			[Register ("getMiniAtm", "()Lcom/jalrania/android/sdk/CLMiniAtm;", "GetGetMiniAtmHandler")]
			get {
				const string __id = "getMiniAtm.()Lcom/jalrania/android/sdk/CLMiniAtm;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLMiniAtm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMiniAtm", "(Lcom/jalrania/android/sdk/CLMiniAtm;)V", "GetSetMiniAtm_Lcom_jalrania_android_sdk_CLMiniAtm_Handler")]
			set {
				const string __id = "setMiniAtm.(Lcom/jalrania/android/sdk/CLMiniAtm;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Like the other setters, this ends the value's required lifetime only after the
				// Java setter has returned.
				global::System.GC.KeepAlive (value);
			}
		}
	}
}
