/*
 * Wraps a Java payment handler object so C# code can create it and call its methods through JNI,
 * and so Java can call back into C# overrides. Each public method packs its arguments into a stack
 * array of JNI values and looks up the Java method by a name-and-signature key held in the shared
 * static _members. It then invokes that method on the Java object behind Handle. Calls in the
 * other direction enter through the static n_ methods, reached through delegates that the
 * Get...Handler methods build lazily and that each Register attribute names, and they end in the
 * virtual C# method. An instance must be constructed, so that Handle is set, before any of its
 * methods are called.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Content;
using Com.Jalrania.Android.Sdk.Payment;
using Com.Jalrania.Android.Sdk.Payment.Location;
using Com.Jalrania.Android.Sdk;
using Com.Jalrania.Android.Sdk.Payment.Voidpayment;
using Java.Interop;
using System;

namespace Com.Jalrania.Android.Sdk.Payment.Ovo
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']"
    [global::Android.Runtime.Register("com/jalrania/android/sdk/payment/ovo/CLOvoHandler", DoNotGenerateAcw=true)]
    public class CLOvoHandler : global::Com.Jalrania.Android.Sdk.Payment.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater, global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoCallback, global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoHandler
    {
		/// <summary>
		/// Hides the base class's member of the same name. It returns this class's own JNI class
		/// reference from _members, so code that asks this type gets the Java class bound here
		/// rather than the base handler's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this type's Java class to the peer code in the base class. Together with
		/// ThresholdType below, it lets this exact bound type be told apart from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is CLOvoHandler itself and not the runtime type
		/// of the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example when
		/// GetObject in an n_ method finds no managed peer for native__this. The transfer value
		/// decides whether this peer takes over the given reference or only borrows it.
		/// </summary>
		protected CLOvoHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/constructor[@name='CLOvoHandler' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.jalrania.android.sdk.payment.ovo.ICLOvoService']]"
		[Register (".ctor", "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/ovo/ICLOvoService;)V", "")]
		public unsafe CLOvoHandler (global::Android.App.Activity context, global::Android.OS.Bundle bundle, global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService ovoService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Must match the signature in the Register attribute above and a real Java constructor
			// of the class, or the constructor lookup fails at run time.
			const string __id = "(Landroid/app/Activity;Landroid/os/Bundle;Lcom/jalrania/android/sdk/payment/ovo/ICLOvoService;)V";
			try {
				// Three slots, one per constructor parameter in the order the signature lists
				// them. The array lives on the stack and is gone when this constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes a null Java reference, and the Java constructor receives
				// it as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				// ovoService is typed as an interface, so any non-null implementation must derive
				// from Java.Lang.Object. A plain C# class implementing ICLOvoService makes this
				// cast throw InvalidCastException before any Java object exists.
				__args [2] = new JniArgumentValue ((ovoService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ovoService).Handle);
				// Allocates the Java instance for GetType() rather than for CLOvoHandler, so a
				// managed subclass gets a Java object of its own matching class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef hands the local reference to this peer, which keeps its own
				// reference and releases the local one. From here on, Handle is non-zero.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same key and arguments, while the handle set just
				// above is already in place on this peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the three wrappers reachable until the JNI calls finish. __args holds only
				// their raw handles, so a collected wrapper could release the Java reference one
				// of those handles points to.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (ovoService);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/constructor[@name='CLOvoHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.payment.ovo.ICLOvoService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/ovo/ICLOvoService;)V", "")]
		public unsafe CLOvoHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Payment.Ovo.ICLOvoService ovoService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the three-argument constructor: creation is skipped when this peer
			// is being attached to an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// This overload takes any Context, not only an Activity, and has no Bundle. Its key
			// selects the matching two-parameter Java constructor.
			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/payment/ovo/ICLOvoService;)V";
			try {
				// Two slots in signature order: the context first, then the service.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// As in the other constructor, a non-null ovoService must be a Java.Lang.Object,
				// or the cast throws before creation begins.
				__args [1] = new JniArgumentValue ((ovoService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ovoService).Handle);
				// Creation runs in the same two steps, start then finish, with SetHandle between
				// them as in the other constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both arguments alive through the JNI calls for the same reason as above.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (ovoService);
			}
		}

		/// <summary>
		/// Holds the delegate that Java is given for doOvoInquiry. It stays null until the
		/// connector below is first called, and after that it holds one delegate for the process.
		/// </summary>
		static Delegate cb_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of DoOvoInquiry. The runtime calls it when a
		/// managed subclass that overrides that method is registered with Java, and uses the
		/// returned delegate as the native implementation.
		/// </summary>
		static Delegate GetDoOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			// Built on the first request and reused afterwards. CreateDelegate wraps the static
			// method so it can serve as a JNI native, with managed exceptions handled at the
			// boundary instead of unwinding into Java.
			if (cb_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			// Every later request returns this same cached delegate.
			return cb_doOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry point for calls from Java. jnienv and native__this come from JNI, and
		/// native_paymentResponse is a reference owned by the Java caller.
		/// </summary>
		static void n_DoOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentResponse)
		{
			// Finds the managed peer for the Java object, or wraps the object through the
			// protected constructor. DoNotTransfer leaves the caller's reference untouched.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same lookup for the argument; a null reference yields a null paymentResponse.
			var paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			// This call is virtual, so the override in a managed subclass handles the call that
			// came from Java.
			__this.DoOvoInquiry (paymentResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='doOvoInquiry' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doOvoInquiry", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoOvoInquiry_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoOvoInquiry (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// The key is the method name, a dot, and the JNI signature. _members uses it to find
			// the Java method, so it must agree with the Register attribute.
			const string __id = "doOvoInquiry.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null paymentResponse is passed as a Java null, and the Java method decides
				// what that means.
				__args [0] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
				// Calls the Java doOvoInquiry on this object's handle and returns nothing. A Java
				// exception thrown there surfaces here as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps paymentResponse reachable until the Java call returns, since __args holds
				// only its raw handle.
				global::System.GC.KeepAlive (paymentResponse);
			}
		}

		/// <summary>
		/// Delegate cache for doOvoPayment, filled once by the connector below.
		/// </summary>
		static Delegate cb_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute of DoOvoPayment, using the same lazy pattern
		/// as doOvoInquiry.
		/// </summary>
		static Delegate GetDoOvoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler ()
		{
			if (cb_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_ == null)
				cb_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoOvoPayment_Lcom_jalrania_android_sdk_CLPayment_);
			return cb_doOvoPayment_Lcom_jalrania_android_sdk_CLPayment_;
		}

		/// <summary>
		/// Java-to-C# path for doOvoPayment. It resolves this peer and the CLPayment argument
		/// without taking over either reference, then calls the virtual method.
		/// </summary>
		static void n_DoOvoPayment_Lcom_jalrania_android_sdk_CLPayment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payment)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var payment = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPayment> (native_payment, JniHandleOwnership.DoNotTransfer);
			__this.DoOvoPayment (payment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='doOvoPayment' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPayment']]"
		[Register ("doOvoPayment", "(Lcom/jalrania/android/sdk/CLPayment;)V", "GetDoOvoPayment_Lcom_jalrania_android_sdk_CLPayment_Handler")]
		public virtual unsafe void DoOvoPayment (global::Com.Jalrania.Android.Sdk.CLPayment payment)
		{
			// The argument type sits in the sdk package rather than sdk.payment, as the class path
			// in the signature shows. That path must match the Java class exactly.
			const string __id = "doOvoPayment.(Lcom/jalrania/android/sdk/CLPayment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null payment is passed as a Java null.
				__args [0] = new JniArgumentValue ((payment == null) ? IntPtr.Zero : payment.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps payment alive until the call completes.
				global::System.GC.KeepAlive (payment);
			}
		}

		/// <summary>
		/// Delegate cache for doOvoVoidPayment. Its native form takes five pointers: the
		/// environment, this, and the three arguments.
		/// </summary>
		static Delegate cb_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DoOvoVoidPayment. The five IntPtr parameters of the Action type must line
		/// up with those of n_DoOvoVoidPayment.
		/// </summary>
		static Delegate GetDoOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DoOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Both strings arrive as Java string references and are converted to C# strings before the
		/// call.
		/// </summary>
		static void n_DoOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userName, IntPtr native_password, IntPtr native_paymentResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a new managed string, and a null reference
			// gives a null string. DoNotTransfer leaves deleting the reference to the caller.
			var userName = global::Android.Runtime.JNIEnv.GetString (native_userName, JniHandleOwnership.DoNotTransfer);
			var password = global::Android.Runtime.JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			var paymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_paymentResponse, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the virtual method in the Java parameter order: userName, password,
			// then paymentResponse.
			__this.DoOvoVoidPayment (userName, password, paymentResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='doOvoVoidPayment' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doOvoVoidPayment", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoOvoVoidPayment_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoOvoVoidPayment (string userName, string password, global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse paymentResponse)
		{
			// C# strings have no JNI handle, so a Java string is created on each call. Each one is
			// a local reference that this method owns, and a null string becomes a Java null.
			IntPtr native_userName = JNIEnv.NewString (userName);
			IntPtr native_password = JNIEnv.NewString (password);
			const string __id = "doOvoVoidPayment.(Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			// The local references created above are released in the finally block below whether
			// or not the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_userName);
				__args [1] = new JniArgumentValue (native_password);
				// Only the response is a wrapped object. The two strings are passed as the raw
				// local references created above.
				__args [2] = new JniArgumentValue ((paymentResponse == null) ? IntPtr.Zero : paymentResponse.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// JNI local references are limited per frame, so they are deleted here rather than
				// left to pile up when this method is called repeatedly from one thread. Deleting
				// a zero handle left by a null string does nothing.
				JNIEnv.DeleteLocalRef (native_userName);
				JNIEnv.DeleteLocalRef (native_password);
				// The strings need no KeepAlive because this method owns their references, but the
				// wrapped response does.
				global::System.GC.KeepAlive (paymentResponse);
			}
		}

		/// <summary>
		/// Delegate cache for doResumeOvoHandler. Its native form takes only the environment and
		/// this.
		/// </summary>
		static Delegate cb_doResumeOvoHandler;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DoResumeOvoHandler, built lazily like the others.
		/// </summary>
		static Delegate GetDoResumeOvoHandlerHandler ()
		{
			if (cb_doResumeOvoHandler == null)
				cb_doResumeOvoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoResumeOvoHandler);
			return cb_doResumeOvoHandler;
		}

		/// <summary>
		/// There are no arguments to convert, so only the peer is resolved before the virtual call.
		/// </summary>
		static void n_DoResumeOvoHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoResumeOvoHandler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='doResumeOvoHandler' and count(parameter)=0]"
		[Register ("doResumeOvoHandler", "()V", "GetDoResumeOvoHandlerHandler")]
		public virtual unsafe void DoResumeOvoHandler ()
		{
			const string __id = "doResumeOvoHandler.()V";
			// The argument array is null because the ()V signature has no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for doStartOvoHandler.
		/// </summary>
		static Delegate cb_doStartOvoHandler;
#pragma warning disable 0169
		static Delegate GetDoStartOvoHandlerHandler ()
		{
			if (cb_doStartOvoHandler == null)
				cb_doStartOvoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStartOvoHandler);
			return cb_doStartOvoHandler;
		}

		/// <summary>
		/// Resolves the peer and hands the Java call to the virtual DoStartOvoHandler.
		/// </summary>
		static void n_DoStartOvoHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStartOvoHandler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='doStartOvoHandler' and count(parameter)=0]"
		[Register ("doStartOvoHandler", "()V", "GetDoStartOvoHandlerHandler")]
		public virtual unsafe void DoStartOvoHandler ()
		{
			const string __id = "doStartOvoHandler.()V";
			// Invokes the Java doStartOvoHandler with no arguments. This class keeps no state
			// between calls, so any required order of start, resume and stop is left to the Java
			// object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for doStopOvoHandler.
		/// </summary>
		static Delegate cb_doStopOvoHandler;
#pragma warning disable 0169
		static Delegate GetDoStopOvoHandlerHandler ()
		{
			if (cb_doStopOvoHandler == null)
				cb_doStopOvoHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStopOvoHandler);
			return cb_doStopOvoHandler;
		}

		/// <summary>
		/// Java-to-C# entry for doStopOvoHandler.
		/// </summary>
		static void n_DoStopOvoHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStopOvoHandler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='doStopOvoHandler' and count(parameter)=0]"
		[Register ("doStopOvoHandler", "()V", "GetDoStopOvoHandlerHandler")]
		public virtual unsafe void DoStopOvoHandler ()
		{
			const string __id = "doStopOvoHandler.()V";
			// Forwards to the Java doStopOvoHandler. It has no arguments, so it needs no KeepAlive
			// or cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for onGooglePlayServiceNotAvailable, which carries one string argument.
		/// </summary>
		static Delegate cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == null)
				cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_);
			return cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for the Java callback. The message arrives as a Java string reference.
		/// </summary>
		static void n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the message into a managed string; a null reference becomes null.
			var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnGooglePlayServiceNotAvailable (message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='onGooglePlayServiceNotAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler")]
		public virtual unsafe void OnGooglePlayServiceNotAvailable (string message)
		{
			// Creates a Java string from message as a local reference, or a null reference if
			// message is null.
			IntPtr native_message = JNIEnv.NewString (message);
			const string __id = "onGooglePlayServiceNotAvailable.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local string reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for onHandleNoNetwork.
		/// </summary>
		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Lets a call to onHandleNoNetwork from Java reach a C# override. The method is an
		/// override of a protected member of the base request handler, so further subclasses can
		/// override it again.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			// Forwards the base class's protected hook to the Java method of the same name on this
			// object.
			const string __id = "onHandleNoNetwork.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for onHandleSessionNotValid.
		/// </summary>
		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Java-to-C# entry for onHandleSessionNotValid.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Forwards this protected hook to Java with no arguments.
			const string __id = "onHandleSessionNotValid.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for onLocationUpdate, which takes a LocationModel.
		/// </summary>
		static Delegate cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
#pragma warning disable 0169
		static Delegate GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler ()
		{
			if (cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == null)
				cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_);
			return cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		}

		/// <summary>
		/// Entry for location updates sent from Java. The model is wrapped as a managed peer before
		/// the virtual call.
		/// </summary>
		static void n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationModel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var locationModel = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel> (native_locationModel, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdate (locationModel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='onLocationUpdate' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.location.LocationModel']]"
		[Register ("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler")]
		public virtual unsafe void OnLocationUpdate (global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel locationModel)
		{
			// The key selects the Java method that takes a LocationModel from the
			// sdk.payment.location package.
			const string __id = "onLocationUpdate.(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null locationModel is passed as a Java null.
				__args [0] = new JniArgumentValue ((locationModel == null) ? IntPtr.Zero : locationModel.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the model alive through the call.
				global::System.GC.KeepAlive (locationModel);
			}
		}

		/// <summary>
		/// Delegate cache for onOvoInquiryError.
		/// </summary>
		static Delegate cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry for inquiry errors that Java reports with a CLErrorResponse.
		/// </summary>
		static void n_OnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoInquiryError (errorResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='onOvoInquiryError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onOvoInquiryError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoInquiryError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnOvoInquiryError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Forwards an inquiry error to the Java method. The error type comes from the sdk
			// package, not sdk.payment.
			const string __id = "onOvoInquiryError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : errorResponse.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps errorResponse alive until the call returns.
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		/// <summary>
		/// Delegate cache for onOvoInquirySuccess.
		/// </summary>
		static Delegate cb_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry for a successful inquiry. The CLPaymentResponse is wrapped and handed to the
		/// virtual method.
		/// </summary>
		static void n_OnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoInquirySuccess (response);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='onOvoInquirySuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onOvoInquirySuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnOvoInquirySuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnOvoInquirySuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse response)
		{
			// Forwards the inquiry result to Java.
			const string __id = "onOvoInquirySuccess.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Delegate cache for onOvoPaymentError.
		/// </summary>
		static Delegate cb_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry for payment errors reported from Java.
		/// </summary>
		static void n_OnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoPaymentError (errorResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='onOvoPaymentError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onOvoPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnOvoPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Forwards a payment error to Java, passing a Java null if errorResponse is null.
			const string __id = "onOvoPaymentError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : errorResponse.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		/// <summary>
		/// Delegate cache for onOvoPaymentSuccess.
		/// </summary>
		static Delegate cb_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_onOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Entry for a successful payment reported from Java.
		/// </summary>
		static void n_OnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoPaymentSuccess (response);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='onOvoPaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("onOvoPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetOnOvoPaymentSuccess_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void OnOvoPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse response)
		{
			// Forwards the payment result to Java.
			const string __id = "onOvoPaymentSuccess.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Delegate cache for onOvoVoidPaymentError.
		/// </summary>
		static Delegate cb_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry for void-payment errors reported from Java.
		/// </summary>
		static void n_OnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoVoidPaymentError (errorResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='onOvoVoidPaymentError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onOvoVoidPaymentError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnOvoVoidPaymentError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnOvoVoidPaymentError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Forwards a void-payment error to Java.
			const string __id = "onOvoVoidPaymentError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : errorResponse.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorResponse);
			}
		}

		/// <summary>
		/// Delegate cache for onOvoVoidPaymentSuccess. Unlike the other success callbacks, it
		/// carries a CLVoidResponse rather than a CLPaymentResponse.
		/// </summary>
		static Delegate cb_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
#pragma warning disable 0169
		static Delegate GetOnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler ()
		{
			if (cb_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ == null)
				cb_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_);
			return cb_onOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_;
		}

		/// <summary>
		/// Wraps the CLVoidResponse from the voidpayment package and passes it to the virtual
		/// method.
		/// </summary>
		static void n_OnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Ovo.CLOvoHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnOvoVoidPaymentSuccess (response);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.payment.ovo']/class[@name='CLOvoHandler']/method[@name='onOvoVoidPaymentSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.voidpayment.CLVoidResponse']]"
		[Register ("onOvoVoidPaymentSuccess", "(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V", "GetOnOvoVoidPaymentSuccess_Lcom_jalrania_android_sdk_payment_voidpayment_CLVoidResponse_Handler")]
		public virtual unsafe void OnOvoVoidPaymentSuccess (global::Com.Jalrania.Android.Sdk.Payment.Voidpayment.CLVoidResponse response)
		{
			// Forwards the void result to Java. The signature names CLVoidResponse, so a
			// CLPaymentResponse cannot be passed here.
			const string __id = "onOvoVoidPaymentSuccess.(Lcom/jalrania/android/sdk/payment/voidpayment/CLVoidResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps response alive until the call returns.
				global::System.GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Shared by every instance and method in this class. It binds the JNI class name to this
		/// managed type and caches the class and method lookups that the __id keys select. As a
		/// static readonly field, it is set before any member of the class first uses it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/ovo/CLOvoHandler", typeof (CLOvoHandler));

		/// <summary>
		/// Hands the shared _members to the base peer code, so its lookups use this class's Java
		/// class rather than the base handler's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
