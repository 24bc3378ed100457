/*
 * Exposes a Java reader-handler class to managed code and lets managed subclasses override its
 * callbacks. Each Java method is bound in two directions. A public virtual managed method packs
 * its arguments into JNI values and invokes the Java method through the shared static _members
 * table. A static n_ callback, reached from Java through a lazily created delegate, rebuilds
 * managed wrappers from raw handles and calls the virtual method, so an override runs. Every
 * lookup is keyed by a "name.signature" string that must match the JNI descriptor in the matching
 * Register attribute.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Jalrania.Android.Sdk.Companion.Reader
{
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw=true means no Java wrapper class
	/// is produced for this type itself, so a Java class with exactly this name must already exist
	/// in the app, and every member lookup below resolves against it.
	/// </summary>
	[global::Android.Runtime.Register("com/jalrania/android/sdk/companion/reader/CLReaderCompanionHandler", DoNotGenerateAcw=true)]
	public class CLReaderCompanionHandler : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderHandler
	{
		/// <summary>
		/// JNI class handle of the bound Java class, read from _members. It hides the base class
		/// member of the same name, so code using class_ref on this type gets this Java class
		/// rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same _members table, so base operations resolve
		/// members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base the Java class and managed type at which
		/// this binding sits. Both come from _members, which keeps the Java class and the managed
		/// type consistent with each other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one handed to
		/// a managed callback. transfer states whether this wrapper takes over the incoming JNI
		/// reference or leaves it with its current owner.
		/// </summary>
		protected CLReaderCompanionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps to the Java constructor taking a Context and an ICLPaymentFlow. The base call
		/// starts the instance with no handle, so the steps below can create the Java object and
		/// attach it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", "")]
		public unsafe CLReaderCompanionHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow transactionFlow)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
			// A nonzero handle means a Java object is already attached to this instance, as when
			// construction began on the Java side. Returning here avoids creating a second Java
			// object for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor key in the form the member table expects. It must equal the descriptor
			// in the Register attribute above: two object parameters and a void return.
			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V";
			// The argument block lives on this method's stack, so it is valid only until the
			// constructor returns. Both creation steps below receive the same pointer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null context is passed to Java as a null reference (IntPtr.Zero) rather than
			// failing on the managed side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The payment flow is interface-typed, so it is cast to Java.Lang.Object to read its
			// handle. Any non-null value must be a Java peer at runtime, or this cast throws
			// InvalidCastException before anything is created.
			__args [1] = new JniArgumentValue ((transactionFlow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionFlow).Handle);
			// Passing GetType() instead of this class lets a managed subclass obtain an object of
			// its own Java class, so its overrides are reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef makes this instance take over the returned reference, so nothing
			// else may release it. The handle is set before FinishCreateInstance, so the managed
			// instance is already bound if Java code running in the constructor calls back into
			// it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same key and argument block. The arguments must
			// still be valid at this point, which is why the stack array and the KeepAlive calls
			// below span both steps.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Only raw handles went into the argument block. Without these calls the managed
			// wrappers could be collected and finalized during construction, releasing the Java
			// references that the call was still using.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (transactionFlow);
		}


		/// <summary>
		/// Holds the delegate for the Java-to-managed isBtEnabled callback. It stays null until the
		/// runtime first asks for the handler, and is then reused.
		/// </summary>
		static Delegate cb_isBtEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on IsBtEnabled. The runtime calls it when it
		/// registers native methods for a managed subclass that overrides the property, so the
		/// subclass's getter answers calls made from Java.
		/// </summary>
		static Delegate GetIsBtEnabledHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsBtEnabled so that exceptions thrown in
			// managed code are handled at the JNI boundary instead of unwinding through native
			// frames.
			if (cb_isBtEnabled == null)
				cb_isBtEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBtEnabled);
			return cb_isBtEnabled;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed object for the Java this handle with
		/// DoNotTransfer, because that reference belongs to the caller's JNI frame. It then returns
		/// the virtual property, so an override's value is what Java receives.
		/// </summary>
		static bool n_IsBtEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBtEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java isBtEnabled(), whose descriptor ()Z means no parameters and a boolean result;
		/// with no parameters, the argument pointer passed below is null.
		/// </summary>
		public virtual unsafe bool IsBtEnabled {
			[global::Android.Runtime.Register ("isBtEnabled", "()Z", "GetIsBtEnabledHandler")]
			get {
				const string __id = "isBtEnabled.()Z";
				try {
					// For a plain wrapper the call dispatches virtually in Java. For a managed
					// subclass the Java implementation is called non-virtually, so an override
					// that calls base reaches Java instead of looping back through n_IsBtEnabled
					// into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the doCloseReaderConnection callback, filled on first request by the
		/// getter below.
		/// </summary>
		static Delegate cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of DoCloseReaderConnection. Every call after
		/// the first returns the same cached delegate.
		/// </summary>
		static Delegate GetDoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_doCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Java calls this with raw handles. Each handle is wrapped with DoNotTransfer because JNI
		/// local references passed into a native method are owned by that call. A null companion
		/// handle becomes a null argument to the managed method.
		/// </summary>
		static void n_DoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clReaderCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoCloseReaderConnection (clReaderCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java doCloseReaderConnection with one companion argument. The third Register
		/// value names the delegate getter that is used when a subclass overrides this method.
		/// </summary>
		[global::Android.Runtime.Register ("doCloseReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoCloseReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void DoCloseReaderConnection (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion)
		{
			const string __id = "doCloseReaderConnection.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// CLReaderCompanion exposes Handle directly, so no cast is needed here. A null
			// companion is sent as a Java null.
			__args [0] = new JniArgumentValue ((clReaderCompanion == null) ? IntPtr.Zero : clReaderCompanion.Handle);
			// The member table looks up the Java method ID for __id on first use and caches it, so
			// later calls skip the lookup.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the companion wrapper reachable until the Java call has returned.
			global::System.GC.KeepAlive (clReaderCompanion);
		}

		/// <summary>
		/// Delegate cache for the two-argument doInitReaderConnection callback.
		/// </summary>
		static Delegate cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetDoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			// The delegate takes four pointers: the JNI environment, the Java this, and the two
			// object arguments in descriptor order.
			if (cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_doInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Unpacks the connection handle and then the companion handle, in the same order as the
		/// Java signature, and dispatches to the virtual method.
		/// </summary>
		static void n_DoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerConnection, IntPtr native_readerCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject resolves the interface-typed handle to its registered managed peer, or to
			// a wrapper for the interface if no peer is registered.
			var readerConnection = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (native_readerConnection, JniHandleOwnership.DoNotTransfer);
			var readerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoInitReaderConnection (readerConnection, readerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java doInitReaderConnection. The argument order, connection then companion,
		/// must match both the descriptor string and the args indices below.
		/// </summary>
		[global::Android.Runtime.Register ("doInitReaderConnection", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoInitReaderConnection_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void DoInitReaderConnection (global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection readerConnection, global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
		{
			const string __id = "doInitReaderConnection.(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The connection is an interface, so it is cast to Java.Lang.Object to reach its
			// handle. An implementation that is not a Java peer throws InvalidCastException here,
			// before any Java call is made.
			__args [0] = new JniArgumentValue ((readerConnection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerConnection).Handle);
			__args [1] = new JniArgumentValue ((readerCompanion == null) ? IntPtr.Zero : readerCompanion.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both wrappers are kept reachable until InvokeVirtualVoidMethod returns, because the
			// Java side was given only their raw handles.
			global::System.GC.KeepAlive (readerConnection);
			global::System.GC.KeepAlive (readerCompanion);
		}

		/// <summary>
		/// Delegate cache for the doProceedTransactionFailed callback, which carries a companion
		/// and a response container.
		/// </summary>
		static Delegate cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		static Delegate GetDoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_doProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Receives the companion and the response container from Java and passes both to the
		/// virtual method. Either one arrives as null if Java passed null.
		/// </summary>
		static void n_DoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion, IntPtr native_responseContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clReaderCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			var responseContainer = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.DoProceedTransactionFailed (clReaderCompanion, responseContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java doProceedTransactionFailed. Both parameters are concrete peer types, so
		/// their handles are read without casts.
		/// </summary>
		[global::Android.Runtime.Register ("doProceedTransactionFailed", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetDoProceedTransactionFailed_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void DoProceedTransactionFailed (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
		{
			const string __id = "doProceedTransactionFailed.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((clReaderCompanion == null) ? IntPtr.Zero : clReaderCompanion.Handle);
			__args [1] = new JniArgumentValue ((responseContainer == null) ? IntPtr.Zero : responseContainer.Handle);
			// Dispatches as in IsBtEnabled: virtual for a plain wrapper, non-virtual to the Java
			// method for a managed subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps both wrappers reachable until the call has returned.
			global::System.GC.KeepAlive (clReaderCompanion);
			global::System.GC.KeepAlive (responseContainer);
		}

		/// <summary>
		/// Delegate cache for doRemoveCard. Like every cache field here, it stays null until the
		/// runtime asks for its handler.
		/// </summary>
		static Delegate cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
#pragma warning disable 0169
		static Delegate GetDoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler ()
		{
			if (cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
				cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_);
			return cb_doRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		}

		/// <summary>
		/// The device type arrives from Java as an object reference, not a number, so it is
		/// resolved with GetObject like every other argument.
		/// </summary>
		static void n_DoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypeEnum)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deviceTypeEnum = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_deviceTypeEnum, JniHandleOwnership.DoNotTransfer);
			__this.DoRemoveCard (deviceTypeEnum);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a single device-type object to Java doRemoveCard.
		/// </summary>
		[global::Android.Runtime.Register ("doRemoveCard", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetDoRemoveCard_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler")]
		public virtual unsafe void DoRemoveCard (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum deviceTypeEnum)
		{
			const string __id = "doRemoveCard.(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The device type is cast to Java.Lang.Object to read its handle, so a non-null value
			// must be a Java peer at runtime.
			__args [0] = new JniArgumentValue ((deviceTypeEnum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceTypeEnum).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (deviceTypeEnum);
		}

		/// <summary>
		/// Delegate cache for the onCancelCheckingHandler callback.
		/// </summary>
		static Delegate cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
#pragma warning disable 0169
		static Delegate GetOnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler ()
		{
			if (cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
				cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_);
			return cb_onCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		}

		/// <summary>
		/// Follows the same unpack-and-dispatch pattern as n_DoRemoveCard, but calls
		/// OnCancelCheckingHandler.
		/// </summary>
		static void n_OnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypeEnum)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deviceTypeEnum = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_deviceTypeEnum, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelCheckingHandler (deviceTypeEnum);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java onCancelCheckingHandler with one device-type argument. A managed override
		/// replaces this forwarding for calls that come from Java.
		/// </summary>
		[global::Android.Runtime.Register ("onCancelCheckingHandler", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetOnCancelCheckingHandler_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler")]
		public virtual unsafe void OnCancelCheckingHandler (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum deviceTypeEnum)
		{
			const string __id = "onCancelCheckingHandler.(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((deviceTypeEnum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceTypeEnum).Handle);
			// As with the other void calls, a managed subclass calling base reaches the Java
			// implementation and not its own override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (deviceTypeEnum);
		}

		/// <summary>
		/// Delegate cache for the onCancelTransaction callback, which carries an application state
		/// and a host response.
		/// </summary>
		static Delegate cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		static Delegate GetOnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_onCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Resolves the application-state interface and then the host response, in descriptor
		/// order, before calling OnCancelTransaction.
		/// </summary>
		static void n_OnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationState, IntPtr native_hostResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var applicationState = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (native_applicationState, JniHandleOwnership.DoNotTransfer);
			var hostResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_hostResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelTransaction (applicationState, hostResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java onCancelTransaction. The state is interface-typed and must be cast; the
		/// response is a concrete peer.
		/// </summary>
		[global::Android.Runtime.Register ("onCancelTransaction", "(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnCancelTransaction_Lcom_jalrania_android_sdk_ICLApplicationState_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void OnCancelTransaction (global::Com.Jalrania.Android.Sdk.ICLApplicationState applicationState, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO hostResponse)
		{
			const string __id = "onCancelTransaction.(Lcom/jalrania/android/sdk/ICLApplicationState;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Same cast precondition as the other interface arguments: a non-null state that is
			// not a Java peer throws InvalidCastException.
			__args [0] = new JniArgumentValue ((applicationState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationState).Handle);
			__args [1] = new JniArgumentValue ((hostResponse == null) ? IntPtr.Zero : hostResponse.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both argument wrappers are kept alive across the Java call.
			global::System.GC.KeepAlive (applicationState);
			global::System.GC.KeepAlive (hostResponse);
		}

		/// <summary>
		/// Delegate cache for onDisplaySignatureTransactionResult.
		/// </summary>
		static Delegate cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetOnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Wraps the single companion handle without taking ownership and passes it to the virtual
		/// method.
		/// </summary>
		static void n_OnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clReaderCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplaySignatureTransactionResult (clReaderCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one companion to Java onDisplaySignatureTransactionResult. The key below
		/// repeats the descriptor from this attribute.
		/// </summary>
		[global::Android.Runtime.Register ("onDisplaySignatureTransactionResult", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnDisplaySignatureTransactionResult_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void OnDisplaySignatureTransactionResult (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion)
		{
			const string __id = "onDisplaySignatureTransactionResult.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((clReaderCompanion == null) ? IntPtr.Zero : clReaderCompanion.Handle);
			// Resolved through the cached method ID for this key in _members.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (clReaderCompanion);
		}

		/// <summary>
		/// Delegate cache for onExitApplication.
		/// </summary>
		static Delegate cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_;
#pragma warning disable 0169
		static Delegate GetOnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_Handler ()
		{
			if (cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ == null)
				cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_);
			return cb_onExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_;
		}

		/// <summary>
		/// Resolves the application-state interface handle and calls OnExitApplication. A null
		/// handle gives a null argument.
		/// </summary>
		static void n_OnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iApplicationState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var iApplicationState = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLApplicationState> (native_iApplicationState, JniHandleOwnership.DoNotTransfer);
			__this.OnExitApplication (iApplicationState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one application-state argument to Java onExitApplication.
		/// </summary>
		[global::Android.Runtime.Register ("onExitApplication", "(Lcom/jalrania/android/sdk/ICLApplicationState;)V", "GetOnExitApplication_Lcom_jalrania_android_sdk_ICLApplicationState_Handler")]
		public virtual unsafe void OnExitApplication (global::Com.Jalrania.Android.Sdk.ICLApplicationState iApplicationState)
		{
			const string __id = "onExitApplication.(Lcom/jalrania/android/sdk/ICLApplicationState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface is cast to Java.Lang.Object for its handle, with the same
			// InvalidCastException rule for non-peer implementations.
			__args [0] = new JniArgumentValue ((iApplicationState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iApplicationState).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (iApplicationState);
		}

		/// <summary>
		/// Delegate cache for onGetSerialNumber.
		/// </summary>
		static Delegate cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
#pragma warning disable 0169
		static Delegate GetOnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler ()
		{
			if (cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ == null)
				cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_);
			return cb_onGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_;
		}

		/// <summary>
		/// Same shape as the other device-type callbacks: wrap the this handle, wrap the argument,
		/// then dispatch to the virtual method.
		/// </summary>
		static void n_OnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypeEnum)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deviceTypeEnum = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_deviceTypeEnum, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSerialNumber (deviceTypeEnum);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a device type to Java onGetSerialNumber. The descriptor returns void, so this
		/// method gives no value back.
		/// </summary>
		[global::Android.Runtime.Register ("onGetSerialNumber", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V", "GetOnGetSerialNumber_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Handler")]
		public virtual unsafe void OnGetSerialNumber (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum deviceTypeEnum)
		{
			const string __id = "onGetSerialNumber.(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((deviceTypeEnum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceTypeEnum).Handle);
			// Void invocation with one argument. Any result must therefore come back through some
			// other path, not as a return value.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (deviceTypeEnum);
		}

		/// <summary>
		/// Delegate cache for onProceedTransactionError.
		/// </summary>
		static Delegate cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		static Delegate GetOnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_onProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Receives a companion and a response from Java and dispatches both to
		/// OnProceedTransactionError in descriptor order.
		/// </summary>
		static void n_OnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clReaderCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			var response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnProceedTransactionError (clReaderCompanion, response);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java onProceedTransactionError. This has the same parameter types as the
		/// failed and success methods, so only the name in the key tells them apart.
		/// </summary>
		[global::Android.Runtime.Register ("onProceedTransactionError", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnProceedTransactionError_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void OnProceedTransactionError (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO response)
		{
			const string __id = "onProceedTransactionError.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((clReaderCompanion == null) ? IntPtr.Zero : clReaderCompanion.Handle);
			__args [1] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
			// The name in __id selects which Java method runs, so copying this block for a new
			// method requires changing both the key and the attribute.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (clReaderCompanion);
			global::System.GC.KeepAlive (response);
		}

		/// <summary>
		/// Delegate cache for onProceedTransactionSuccess.
		/// </summary>
		static Delegate cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		static Delegate GetOnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_onProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Unpacks the companion and the response container and calls OnProceedTransactionSuccess.
		/// </summary>
		static void n_OnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clReaderCompanion, IntPtr native_responseContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var clReaderCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_clReaderCompanion, JniHandleOwnership.DoNotTransfer);
			var responseContainer = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.OnProceedTransactionSuccess (clReaderCompanion, responseContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java onProceedTransactionSuccess, with the companion first and the response
		/// container second.
		/// </summary>
		[global::Android.Runtime.Register ("onProceedTransactionSuccess", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetOnProceedTransactionSuccess_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void OnProceedTransactionSuccess (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion clReaderCompanion, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
		{
			const string __id = "onProceedTransactionSuccess.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((clReaderCompanion == null) ? IntPtr.Zero : clReaderCompanion.Handle);
			__args [1] = new JniArgumentValue ((responseContainer == null) ? IntPtr.Zero : responseContainer.Handle);
			// Invoked by key through the member table, which uses virtual or non-virtual dispatch
			// depending on the runtime type of this instance.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (clReaderCompanion);
			global::System.GC.KeepAlive (responseContainer);
		}

		/// <summary>
		/// Delegate cache for onStartNonCashTransactionFlow, which carries a device type and a
		/// payment.
		/// </summary>
		static Delegate cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetOnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_onStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Resolves the device type and then the payment, in that order, before calling
		/// OnStartNonCashTransactionFlow.
		/// </summary>
		static void n_OnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTypeEnum, IntPtr native_clPayment)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deviceTypeEnum = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum> (native_deviceTypeEnum, JniHandleOwnership.DoNotTransfer);
			var clPayment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_clPayment, JniHandleOwnership.DoNotTransfer);
			__this.OnStartNonCashTransactionFlow (deviceTypeEnum, clPayment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java onStartNonCashTransactionFlow with a device type and a payment object.
		/// </summary>
		[global::Android.Runtime.Register ("onStartNonCashTransactionFlow", "(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;Lcom/jalrania/android/sdk/CLPayment;)V", "GetOnStartNonCashTransactionFlow_Lcom_jalrania_android_sdk_model_CLDeviceTypeEnum_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void OnStartNonCashTransactionFlow (global::Com.Jalrania.Android.Sdk.Model.CLDeviceTypeEnum deviceTypeEnum, global::Com.Jalrania.Android.Sdk.CLPayment clPayment)
		{
			const string __id = "onStartNonCashTransactionFlow.(Lcom/jalrania/android/sdk/model/CLDeviceTypeEnum;Lcom/jalrania/android/sdk/CLPayment;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The device type is cast to reach its handle; the payment on the next line is a
			// concrete peer and is read directly.
			__args [0] = new JniArgumentValue ((deviceTypeEnum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceTypeEnum).Handle);
			__args [1] = new JniArgumentValue ((clPayment == null) ? IntPtr.Zero : clPayment.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both wrappers stay reachable until the Java call has completed.
			global::System.GC.KeepAlive (deviceTypeEnum);
			global::System.GC.KeepAlive (clPayment);
		}

		/// <summary>
		/// Delegate cache for onUnRegisterReceiver.
		/// </summary>
		static Delegate cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetOnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_onUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Wraps the companion handle with DoNotTransfer and calls OnUnRegisterReceiver.
		/// </summary>
		static void n_OnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var readerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.OnUnRegisterReceiver (readerCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one companion to Java onUnRegisterReceiver. This is the last bound method;
		/// every method above uses the same key-and-dispatch scheme.
		/// </summary>
		[global::Android.Runtime.Register ("onUnRegisterReceiver", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetOnUnRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void OnUnRegisterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
		{
			const string __id = "onUnRegisterReceiver.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((readerCompanion == null) ? IntPtr.Zero : readerCompanion.Handle);
			// Void call through _members, with the same virtual or non-virtual choice as every
			// other forwarding method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (readerCompanion);
		}

		/// <summary>
		/// Shared JNI member table, holding the Java class name and the managed type. Every __id
		/// key, the constructor and the threshold properties resolve through it, so the class name
		/// here must equal the one in the Register attribute on the class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/companion/reader/CLReaderCompanionHandler", typeof (CLReaderCompanionHandler));
	}
}
