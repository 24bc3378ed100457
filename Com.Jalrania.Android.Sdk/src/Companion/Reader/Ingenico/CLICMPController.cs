/*
 * Wraps a Java reader-controller object so managed code can drive it, and lets Java call back into
 * managed overrides. Each public method packs its arguments into JNI values and calls the Java
 * method of the same name on the wrapped object. Each static n_ method runs the other way: Java
 * calls it, it finds the managed object for the Java reference, and it calls the managed virtual,
 * so a managed subclass override runs. The Get...Handler methods create those n_ delegates once
 * and cache them; the third argument of each Register attribute names its getter. All members
 * share one static _members table, which looks up Java methods and fields by "name.signature"
 * keys. A Java object must exist, made by one of the two public constructors or wrapped by the
 * protected one, before any method is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.reader.ingenico']/class[@name='CLICMPController']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/reader/ingenico/CLICMPController", DoNotGenerateAcw=true)]
	public class CLICMPController : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Reader.ICLReaderController, global::Com.Jalrania.Android.Sdk.Transaction.ICLCommonActivityInterface, global::Com.Jalrania.Android.Sdk.Transaction.ICLBridgerServerCallback, global::Com.Jalrania.Android.Sdk.Transaction.ICLTransactionExResult {
		/// <summary>
		/// Shared JNI lookup table for this Java class, keyed by the class's JNI name. Every
		/// constructor, method and static field below resolves through it, so the key strings
		/// passed to it must match the Java class's method and field signatures exactly or the
		/// lookup fails at call time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/companion/reader/ingenico/CLICMPController", typeof (CLICMPController));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the shared member table rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so that base-class machinery working on this instance resolves
		/// members against this Java class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the runtime takes as the boundary of the bound type when it tells this
		/// class apart from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class above. Both come from the same _members
		/// table, so the two always describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses it
		/// when a Java reference for this class surfaces in managed code. transfer says whether
		/// this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected CLICMPController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this constructor to the Java constructor that takes one Context argument.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CLICMPController (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature key that StartCreateInstance and FinishCreateInstance use to find the Java
			// constructor.
			const string __id = "(Landroid/content/Context;)V";

			// Handle is already set when the Java object was created first and the runtime is now
			// attaching this managed peer to it. Going on would create a second, unrelated Java
			// object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot, for the single constructor argument. It is freed when the
				// constructor returns, so nothing has to be released.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a JNI null reference rather than failing in
				// managed code.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type, not typeof(CLICMPController), lets a managed subclass
				// create an instance of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds this wrapper to the new Java object. TransferLocalRef means the wrapper
				// takes over the local reference that StartCreateInstance returned, so it is not
				// released separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction once the handle is bound. It must follow SetHandle,
				// because the peer has to be attached before construction finishes.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until the JNI call has finished with its raw handle.
				// Without it, the wrapper could be collected after its handle was read and before
				// Java used it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same two-step construction as the one-argument constructor, for the Java constructor
		/// that also takes a payment-flow object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V", "")]
		public unsafe CLICMPController (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Payment.Noncash.ICLPaymentFlow transactionFlow) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature lists both parameter types in order. It must match the order of
			// the args array below.
			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/noncash/ICLPaymentFlow;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, filled in the order of the Java parameters: context first, then
				// transactionFlow.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null transactionFlow becomes a JNI null, the same way a null context does.
				__args [1] = new JniArgumentValue (transactionFlow == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionFlow).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both arguments are kept alive, because the JNI call read each one's raw handle.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (transactionFlow);
			}
		}

		/// <summary>
		/// Cached delegate for the cancelReadingCheckingHandler callback. It stays null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate cb_cancelReadingCheckingHandler;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first request and returns the cached one after that.
		/// JNINativeWrapper wraps n_CancelReadingCheckingHandler so an exception thrown in managed
		/// code is handled by the runtime instead of crossing into Java unhandled.
		/// </summary>
		static Delegate GetCancelReadingCheckingHandlerHandler ()
		{
			if (cb_cancelReadingCheckingHandler == null)
				cb_cancelReadingCheckingHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelReadingCheckingHandler);
			return cb_cancelReadingCheckingHandler;
		}

		/// <summary>
		/// Entry point Java calls. jnienv is the calling thread's JNI environment and native__this
		/// is the Java object the call was made on.
		/// </summary>
		static void n_CancelReadingCheckingHandler (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed wrapper for the Java object. DoNotTransfer leaves the
			// reference owned by Java, since JNI releases its own arguments when the call returns.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method here means a managed override runs when one exists. With
			// none, control goes back to Java through the method below.
			__this.CancelReadingCheckingHandler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The third argument names the getter above, which is how the runtime finds the callback
		/// to bind for managed overrides.
		/// </summary>
		[global::Android.Runtime.Register ("cancelReadingCheckingHandler", "()V", "GetCancelReadingCheckingHandlerHandler")]
		public virtual unsafe void CancelReadingCheckingHandler ()
		{
			const string __id = "cancelReadingCheckingHandler.()V";
				// Invokes the Java method with no arguments, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the cancelTransaction callback, created on first request.
		/// </summary>
		static Delegate cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		static Delegate GetCancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_cancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// native_responseContainer is a Java reference to a JSONServiceDTO. It is turned into a
		/// managed wrapper before the override is called.
		/// </summary>
		static void n_CancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the wrapper borrows Java's reference and does not release it, because
			// the caller still owns that argument.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.CancelTransaction (responseContainer);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("cancelTransaction", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetCancelTransaction_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void CancelTransaction (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
		{
			// The key pairs the Java name with its signature, so the call resolves to this exact
			// overload.
			const string __id = "cancelTransaction.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null responseContainer is passed as a JNI null. Otherwise the managed
				// wrapper's raw handle is passed.
				__args [0] = new JniArgumentValue (responseContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseContainer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper alive until Java has finished with the handle taken from it.
				global::System.GC.KeepAlive (responseContainer);
			}
		}

		/// <summary>
		/// Cached delegate for the checkConnectionStatus callback, created once on first request.
		/// </summary>
		static Delegate cb_checkConnectionStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckConnectionStatus_Ljava_lang_String_Handler ()
		{
			if (cb_checkConnectionStatus_Ljava_lang_String_ == null)
				cb_checkConnectionStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckConnectionStatus_Ljava_lang_String_);
			return cb_checkConnectionStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// The address arrives as a Java string reference and is copied into a managed string
		/// before dispatch.
		/// </summary>
		static void n_CheckConnectionStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerBtAddress)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's characters into a managed string. DoNotTransfer leaves the
			// JNI reference to Java, which owns it for the length of the call.
			string printerBtAddress = JNIEnv.GetString (native_printerBtAddress, JniHandleOwnership.DoNotTransfer);
			__this.CheckConnectionStatus (printerBtAddress);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("checkConnectionStatus", "(Ljava/lang/String;)V", "GetCheckConnectionStatus_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckConnectionStatus (string printerBtAddress)
		{
			const string __id = "checkConnectionStatus.(Ljava/lang/String;)V";
			// Creates a new Java string and a local JNI reference to it. This method owns that
			// reference and has to release it.
			IntPtr native_printerBtAddress = JNIEnv.NewString (printerBtAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_printerBtAddress);
				// Calls the Java method with the new string as its only argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally, so the local reference is released even if the Java method
				// throws. Otherwise local references could pile up on a thread that makes many
				// calls.
				JNIEnv.DeleteLocalRef (native_printerBtAddress);
			}
		}

		/// <summary>
		/// Cached delegate for the closeReaderConnection callback, created once.
		/// </summary>
		static Delegate cb_closeReaderConnection;
#pragma warning disable 0169
		static Delegate GetCloseReaderConnectionHandler ()
		{
			if (cb_closeReaderConnection == null)
				cb_closeReaderConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseReaderConnection);
			return cb_closeReaderConnection;
		}

		/// <summary>
		/// Java's entry point for closeReaderConnection. It has no arguments beyond the target
		/// object.
		/// </summary>
		static void n_CloseReaderConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseReaderConnection ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("closeReaderConnection", "()V", "GetCloseReaderConnectionHandler")]
		public virtual unsafe void CloseReaderConnection ()
		{
			const string __id = "closeReaderConnection.()V";
				// No parameters, so the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the displaySignatureTransactionResult callback.
		/// </summary>
		static Delegate cb_displaySignatureTransactionResult;
#pragma warning disable 0169
		static Delegate GetDisplaySignatureTransactionResultHandler ()
		{
			if (cb_displaySignatureTransactionResult == null)
				cb_displaySignatureTransactionResult = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisplaySignatureTransactionResult);
			return cb_displaySignatureTransactionResult;
		}

		/// <summary>
		/// Finds the managed peer and passes the call on to its virtual method, so a managed
		/// override runs.
		/// </summary>
		static void n_DisplaySignatureTransactionResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplaySignatureTransactionResult ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("displaySignatureTransactionResult", "()V", "GetDisplaySignatureTransactionResultHandler")]
		public virtual unsafe void DisplaySignatureTransactionResult ()
		{
			const string __id = "displaySignatureTransactionResult.()V";
				// Passes a call with no arguments straight through to the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the exitApplication callback, created once on first request.
		/// </summary>
		static Delegate cb_exitApplication_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetExitApplication_Landroid_content_Context_Handler ()
		{
			if (cb_exitApplication_Landroid_content_Context_ == null)
				cb_exitApplication_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExitApplication_Landroid_content_Context_);
			return cb_exitApplication_Landroid_content_Context_;
		}

		/// <summary>
		/// native_context is a Java Context reference. It is wrapped so a managed override receives
		/// a Context object.
		/// </summary>
		static void n_ExitApplication_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reuses or creates the managed Context wrapper without taking over Java's reference.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ExitApplication (context);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("exitApplication", "(Landroid/content/Context;)V", "GetExitApplication_Landroid_content_Context_Handler")]
		public virtual unsafe void ExitApplication (global::Android.Content.Context context)
		{
			const string __id = "exitApplication.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a JNI null reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps context alive across the JNI call that uses its raw handle.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the getSerialNumber callback.
		/// </summary>
		static Delegate cb_getSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		/// <summary>
		/// Java's entry point for getSerialNumber. The Java signature is ()V, so the result is not
		/// returned here.
		/// </summary>
		static void n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetSerialNumber ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getSerialNumber", "()V", "GetGetSerialNumberHandler")]
		public virtual unsafe void GetSerialNumber ()
		{
			const string __id = "getSerialNumber.()V";
				// Returns nothing. Whatever the Java method produces is not handed back through
				// this wrapper.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the onBridgeServerClosed callback.
		/// </summary>
		static Delegate cb_onBridgeServerClosed;
#pragma warning disable 0169
		static Delegate GetOnBridgeServerClosedHandler ()
		{
			if (cb_onBridgeServerClosed == null)
				cb_onBridgeServerClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBridgeServerClosed);
			return cb_onBridgeServerClosed;
		}

		/// <summary>
		/// Entry point Java calls for onBridgeServerClosed, passed on to the managed virtual.
		/// </summary>
		static void n_OnBridgeServerClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBridgeServerClosed ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onBridgeServerClosed", "()V", "GetOnBridgeServerClosedHandler")]
		public virtual unsafe void OnBridgeServerClosed ()
		{
			const string __id = "onBridgeServerClosed.()V";
				// Without a managed override, the notification goes on to the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the onClientIsReady callback.
		/// </summary>
		static Delegate cb_onClientIsReady;
#pragma warning disable 0169
		static Delegate GetOnClientIsReadyHandler ()
		{
			if (cb_onClientIsReady == null)
				cb_onClientIsReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClientIsReady);
			return cb_onClientIsReady;
		}

		/// <summary>
		/// Entry point Java calls for onClientIsReady, passed on to the managed virtual.
		/// </summary>
		static void n_OnClientIsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClientIsReady ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onClientIsReady", "()V", "GetOnClientIsReadyHandler")]
		public virtual unsafe void OnClientIsReady ()
		{
			const string __id = "onClientIsReady.()V";
				// No parameters. The argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the onClientReadyTobeClosed callback.
		/// </summary>
		static Delegate cb_onClientReadyTobeClosed;
#pragma warning disable 0169
		static Delegate GetOnClientReadyTobeClosedHandler ()
		{
			if (cb_onClientReadyTobeClosed == null)
				cb_onClientReadyTobeClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClientReadyTobeClosed);
			return cb_onClientReadyTobeClosed;
		}

		/// <summary>
		/// Entry point Java calls for onClientReadyTobeClosed, passed on to the managed virtual.
		/// </summary>
		static void n_OnClientReadyTobeClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClientReadyTobeClosed ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onClientReadyTobeClosed", "()V", "GetOnClientReadyTobeClosedHandler")]
		public virtual unsafe void OnClientReadyTobeClosed ()
		{
			const string __id = "onClientReadyTobeClosed.()V";
				// Passes the call through to the Java implementation with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the onClientReceive callback.
		/// </summary>
		static Delegate cb_onClientReceive_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnClientReceive_Ljava_lang_String_Handler ()
		{
			if (cb_onClientReceive_Ljava_lang_String_ == null)
				cb_onClientReceive_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClientReceive_Ljava_lang_String_);
			return cb_onClientReceive_Ljava_lang_String_;
		}

		/// <summary>
		/// The received text arrives as a Java string reference and is copied into a managed
		/// string.
		/// </summary>
		static void n_OnClientReceive_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the received text into a managed string. DoNotTransfer leaves the reference
			// owned by Java.
			string response = JNIEnv.GetString (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnClientReceive (response);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onClientReceive", "(Ljava/lang/String;)V", "GetOnClientReceive_Ljava_lang_String_Handler")]
		public virtual unsafe void OnClientReceive (string response)
		{
			const string __id = "onClientReceive.(Ljava/lang/String;)V";
			// New local reference, owned by this method and released in the finally block below.
			IntPtr native_response = JNIEnv.NewString (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released even if the Java call throws, so no local reference leaks.
				JNIEnv.DeleteLocalRef (native_response);
			}
		}

		/// <summary>
		/// Cached delegate for the onStateChanged callback.
		/// </summary>
		static Delegate cb_onStateChanged_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnStateChanged_Ljava_lang_String_Handler ()
		{
			if (cb_onStateChanged_Ljava_lang_String_ == null)
				cb_onStateChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStateChanged_Ljava_lang_String_);
			return cb_onStateChanged_Ljava_lang_String_;
		}

		/// <summary>
		/// The state arrives as a Java string and reaches a managed override as a managed string.
		/// </summary>
		static void n_OnStateChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copied without taking over the reference, as with the other string callbacks.
			string state = JNIEnv.GetString (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChanged (state);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onStateChanged", "(Ljava/lang/String;)V", "GetOnStateChanged_Ljava_lang_String_Handler")]
		public virtual unsafe void OnStateChanged (string state)
		{
			const string __id = "onStateChanged.(Ljava/lang/String;)V";
			// This method creates and owns the local reference. It is deleted in finally, after
			// the call.
			IntPtr native_state = JNIEnv.NewString (state);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_state);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released on every path, including when the Java method throws.
				JNIEnv.DeleteLocalRef (native_state);
			}
		}

		/// <summary>
		/// Cached delegate for the onTransactionDisplayTransactionResult callback.
		/// </summary>
		static Delegate cb_onTransactionDisplayTransactionResult_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTransactionDisplayTransactionResult_Ljava_lang_String_Handler ()
		{
			if (cb_onTransactionDisplayTransactionResult_Ljava_lang_String_ == null)
				cb_onTransactionDisplayTransactionResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionDisplayTransactionResult_Ljava_lang_String_);
			return cb_onTransactionDisplayTransactionResult_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's entry point for onTransactionDisplayTransactionResult. It copies the message and
		/// passes it on.
		/// </summary>
		static void n_OnTransactionDisplayTransactionResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the message text. Java keeps ownership of the reference.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionDisplayTransactionResult (message);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransactionDisplayTransactionResult", "(Ljava/lang/String;)V", "GetOnTransactionDisplayTransactionResult_Ljava_lang_String_Handler")]
		public virtual unsafe void OnTransactionDisplayTransactionResult (string message)
		{
			const string __id = "onTransactionDisplayTransactionResult.(Ljava/lang/String;)V";
			// Local reference for the message, freed in finally once the call returns.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted on every exit path.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for the onTransactionExFailed callback.
		/// </summary>
		static Delegate cb_onTransactionExFailed;
#pragma warning disable 0169
		static Delegate GetOnTransactionExFailedHandler ()
		{
			if (cb_onTransactionExFailed == null)
				cb_onTransactionExFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTransactionExFailed);
			return cb_onTransactionExFailed;
		}

		/// <summary>
		/// Entry point Java calls for onTransactionExFailed. It has no arguments besides the
		/// target.
		/// </summary>
		static void n_OnTransactionExFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionExFailed ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransactionExFailed", "()V", "GetOnTransactionExFailedHandler")]
		public virtual unsafe void OnTransactionExFailed ()
		{
			const string __id = "onTransactionExFailed.()V";
				// No parameters, so the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onTransactionExSucceed. Its delegate type has an extra int parameter
		/// for requestType.
		/// </summary>
		static Delegate cb_onTransactionExSucceed_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnTransactionExSucceed_Ljava_lang_String_IHandler ()
		{
			if (cb_onTransactionExSucceed_Ljava_lang_String_I == null)
				cb_onTransactionExSucceed_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnTransactionExSucceed_Ljava_lang_String_I);
			return cb_onTransactionExSucceed_Ljava_lang_String_I;
		}

		/// <summary>
		/// requestType arrives as a JNI int and needs no conversion. Only the message has to be
		/// copied.
		/// </summary>
		static void n_OnTransactionExSucceed_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_message, int requestType)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionExSucceed (message, requestType);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransactionExSucceed", "(Ljava/lang/String;I)V", "GetOnTransactionExSucceed_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnTransactionExSucceed (string message, int requestType)
		{
			const string __id = "onTransactionExSucceed.(Ljava/lang/String;I)V";
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Two slots, in the order of the Java signature (Ljava/lang/String;I): string
				// first, int second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// The int is passed by value, so it has no reference to release.
				__args [1] = new JniArgumentValue (requestType);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string's local reference needs releasing, because the int argument
				// holds no reference.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for the onTransactionRemoveCard callback.
		/// </summary>
		static Delegate cb_onTransactionRemoveCard_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTransactionRemoveCard_Ljava_lang_String_Handler ()
		{
			if (cb_onTransactionRemoveCard_Ljava_lang_String_ == null)
				cb_onTransactionRemoveCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionRemoveCard_Ljava_lang_String_);
			return cb_onTransactionRemoveCard_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the message and passes it on to the managed virtual.
		/// </summary>
		static void n_OnTransactionRemoveCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionRemoveCard (message);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransactionRemoveCard", "(Ljava/lang/String;)V", "GetOnTransactionRemoveCard_Ljava_lang_String_Handler")]
		public virtual unsafe void OnTransactionRemoveCard (string message)
		{
			const string __id = "onTransactionRemoveCard.(Ljava/lang/String;)V";
			// Local reference owned here and freed in finally.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for the onWriteError callback.
		/// </summary>
		static Delegate cb_onWriteError;
#pragma warning disable 0169
		static Delegate GetOnWriteErrorHandler ()
		{
			if (cb_onWriteError == null)
				cb_onWriteError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWriteError);
			return cb_onWriteError;
		}

		/// <summary>
		/// Entry point Java calls for onWriteError, passed on to the managed virtual.
		/// </summary>
		static void n_OnWriteError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteError ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onWriteError", "()V", "GetOnWriteErrorHandler")]
		public virtual unsafe void OnWriteError ()
		{
			const string __id = "onWriteError.()V";
				// No parameters. The call goes straight to the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the proceedTransactionError callback.
		/// </summary>
		static Delegate cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		static Delegate GetProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_proceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// native_response is a Java JSONServiceDTO reference. It is wrapped before the override is
		/// called.
		/// </summary>
		static void n_ProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows Java's reference to build or reuse the managed wrapper.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.ProceedTransactionError (response);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("proceedTransactionError", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetProceedTransactionError_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void ProceedTransactionError (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO response)
		{
			const string __id = "proceedTransactionError.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null response is passed as a JNI null.
				__args [0] = new JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps response alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Cached delegate for the registerReceiver callback.
		/// </summary>
		static Delegate cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
#pragma warning disable 0169
		static Delegate GetRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Handler ()
		{
			if (cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ == null)
				cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_);
			return cb_registerReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_;
		}

		/// <summary>
		/// native_readerConnection is resolved to the managed ICLReaderConnection interface type
		/// before dispatch.
		/// </summary>
		static void n_RegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerConnection)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds or reuses a managed wrapper for the Java reader-connection object through the
			// interface type, without taking over the reference.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection readerConnection = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection> (native_readerConnection, JniHandleOwnership.DoNotTransfer);
			__this.RegisterReceiver (readerConnection);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("registerReceiver", "(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V", "GetRegisterReceiver_Lcom_jalrania_android_sdk_companion_reader_ICLReaderConnection_Handler")]
		public virtual unsafe void RegisterReceiver (global::Com.Jalrania.Android.Sdk.Companion.Reader.ICLReaderConnection readerConnection)
		{
			const string __id = "registerReceiver.(Lcom/jalrania/android/sdk/companion/reader/ICLReaderConnection;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface argument is cast to Java.Lang.Object to reach its handle. A null
				// connection is passed as a JNI null.
				__args [0] = new JniArgumentValue (readerConnection == null ? IntPtr.Zero : ((global::Java.Lang.Object) readerConnection).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the connection wrapper alive for the length of the JNI call.
				global::System.GC.KeepAlive (readerConnection);
			}
		}

		/// <summary>
		/// Cached delegate for the removeCard callback.
		/// </summary>
		static Delegate cb_removeCard;
#pragma warning disable 0169
		static Delegate GetRemoveCardHandler ()
		{
			if (cb_removeCard == null)
				cb_removeCard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveCard);
			return cb_removeCard;
		}

		/// <summary>
		/// Entry point Java calls for removeCard, passed on to the managed virtual.
		/// </summary>
		static void n_RemoveCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCard ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeCard", "()V", "GetRemoveCardHandler")]
		public virtual unsafe void RemoveCard ()
		{
			const string __id = "removeCard.()V";
				// No parameters. The argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the startConnection callback.
		/// </summary>
		static Delegate cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetStartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_startConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// native_readerCompanion is wrapped as a managed CLReaderCompanion before the override is
		/// called.
		/// </summary>
		static void n_StartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows Java's reference and does not release it.
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.StartConnection (readerCompanion);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("startConnection", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetStartConnection_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void StartConnection (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
		{
			const string __id = "startConnection.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null readerCompanion becomes a JNI null reference.
				__args [0] = new JniArgumentValue (readerCompanion == null ? IntPtr.Zero : ((global::Java.Lang.Object) readerCompanion).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps readerCompanion alive until the call returns.
				global::System.GC.KeepAlive (readerCompanion);
			}
		}

		/// <summary>
		/// Cached delegate for the startNonCashTransaction callback.
		/// </summary>
		static Delegate cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		static Delegate GetStartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_startNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// The payment arrives as a Java CLPayment reference and reaches a managed override as a
		/// wrapper.
		/// </summary>
		static void n_StartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clPayment)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds or reuses the CLPayment wrapper without taking over the reference.
			global::Com.Jalrania.Android.Sdk.CLPayment clPayment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_clPayment, JniHandleOwnership.DoNotTransfer);
			__this.StartNonCashTransaction (clPayment);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("startNonCashTransaction", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetStartNonCashTransaction_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void StartNonCashTransaction (global::Com.Jalrania.Android.Sdk.CLPayment clPayment)
		{
			const string __id = "startNonCashTransaction.(Lcom/jalrania/android/sdk/CLPayment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null payment is passed to Java as a JNI null.
				__args [0] = new JniArgumentValue (clPayment == null ? IntPtr.Zero : ((global::Java.Lang.Object) clPayment).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps clPayment alive until Java has finished with its handle.
				global::System.GC.KeepAlive (clPayment);
			}
		}

		/// <summary>
		/// Cached delegate for the transactionFailed callback.
		/// </summary>
		static Delegate cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		static Delegate GetTransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_transactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// The host response arrives as a Java JSONServiceDTO reference and is wrapped before
		/// dispatch.
		/// </summary>
		static void n_TransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostResponse)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the reference, leaving ownership with Java.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO hostResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_hostResponse, JniHandleOwnership.DoNotTransfer);
			__this.TransactionFailed (hostResponse);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("transactionFailed", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetTransactionFailed_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void TransactionFailed (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO hostResponse)
		{
			const string __id = "transactionFailed.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null hostResponse reaches Java as a JNI null.
				__args [0] = new JniArgumentValue (hostResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) hostResponse).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps hostResponse alive across the JNI call.
				global::System.GC.KeepAlive (hostResponse);
			}
		}

		/// <summary>
		/// Cached delegate for the transactionSuccess callback.
		/// </summary>
		static Delegate cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
#pragma warning disable 0169
		static Delegate GetTransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler ()
		{
			if (cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ == null)
				cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_);
			return cb_transactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_;
		}

		/// <summary>
		/// Same steps as the transactionFailed entry point, but it dispatches to
		/// TransactionSuccess.
		/// </summary>
		static void n_TransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseContainer)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows Java's reference to the response container.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (native_responseContainer, JniHandleOwnership.DoNotTransfer);
			__this.TransactionSuccess (responseContainer);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("transactionSuccess", "(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V", "GetTransactionSuccess_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Handler")]
		public virtual unsafe void TransactionSuccess (global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO responseContainer)
		{
			const string __id = "transactionSuccess.(Lcom/jalrania/android/sdk/bean/JSONServiceDTO;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null responseContainer is passed as a JNI null.
				__args [0] = new JniArgumentValue (responseContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) responseContainer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the container alive until the call has finished.
				global::System.GC.KeepAlive (responseContainer);
			}
		}

		/// <summary>
		/// Cached delegate for the unRegisterReceiver callback.
		/// </summary>
		static Delegate cb_unRegisterReceiver_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnRegisterReceiver_Ljava_lang_String_Handler ()
		{
			if (cb_unRegisterReceiver_Ljava_lang_String_ == null)
				cb_unRegisterReceiver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnRegisterReceiver_Ljava_lang_String_);
			return cb_unRegisterReceiver_Ljava_lang_String_;
		}

		/// <summary>
		/// The address arrives as a Java string and is copied into a managed string before the
		/// override is called.
		/// </summary>
		static void n_UnRegisterReceiver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerBtAddress)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.Ingenico.CLICMPController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the address text. Java keeps ownership of its reference.
			string readerBtAddress = JNIEnv.GetString (native_readerBtAddress, JniHandleOwnership.DoNotTransfer);
			__this.UnRegisterReceiver (readerBtAddress);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("unRegisterReceiver", "(Ljava/lang/String;)V", "GetUnRegisterReceiver_Ljava_lang_String_Handler")]
		public virtual unsafe void UnRegisterReceiver (string readerBtAddress)
		{
			const string __id = "unRegisterReceiver.(Ljava/lang/String;)V";
			// Creates a local Java string for the address. This method must free it.
			IntPtr native_readerBtAddress = JNIEnv.NewString (readerBtAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_readerBtAddress);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally, so the reference is released even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_readerBtAddress);
			}
		}

		/// <summary>
		/// Maps this property to the Java static int field CARD_REQUEST_CODE.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("CARD_REQUEST_CODE")]
		protected static int CardRequestCode {
			get {
				// Reads the Java static field on every access, with no managed cache, so a value
				// Java has changed is seen at once. The ".I" suffix is the JNI type code for int.
				int WHATSHOULDGOHERE = _members.StaticFields.GetInt32Value("CARD_REQUEST_CODE.I");
				return WHATSHOULDGOHERE;
			}
			set {
				// Writes straight into the Java static field, so Java code reading it sees the new
				// value too.
				_members.StaticFields.SetValue("CARD_REQUEST_CODE.I", value);
			}
		}
		/// <summary>
		/// Maps this property to the Java static int field DISPLAY_TRANSACTION_RESULT_CODE.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("DISPLAY_TRANSACTION_RESULT_CODE")]
		protected static int DisplayTransactionResultCode {
			get {
				// Reads the Java static field on each access. The key's ".I" marks the field as a
				// JNI int.
				int WHATSHOULDGOHERE = _members.StaticFields.GetInt32Value("DISPLAY_TRANSACTION_RESULT_CODE.I");
				return WHATSHOULDGOHERE;
			}
			set {
				// Updates the Java static field itself, not a managed copy.
				_members.StaticFields.SetValue("DISPLAY_TRANSACTION_RESULT_CODE.I", value);
			}
		}
		/// <summary>
		/// Maps this property to the Java static int field REMOVE_CARD_REQUEST_CODE.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("REMOVE_CARD_REQUEST_CODE")]
		protected static int RemoveCardRequestCode {
			get {
				// Reads the current Java static value on every get.
				int WHATSHOULDGOHERE = _members.StaticFields.GetInt32Value("REMOVE_CARD_REQUEST_CODE.I");
				return WHATSHOULDGOHERE;
			}
			set {
				// Sets the Java static field. The change is visible to all Java code that reads
				// it.
				_members.StaticFields.SetValue("REMOVE_CARD_REQUEST_CODE.I", value);
			}
		}
	}
}
