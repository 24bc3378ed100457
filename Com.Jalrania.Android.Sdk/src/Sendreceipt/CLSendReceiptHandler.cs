/*
 * Wraps a Java receipt-sending handler class so managed code can create it, call its methods and
 * receive its callbacks. In the managed-to-Java direction, each managed method turns its arguments
 * into JNI handles and calls the Java method by signature through the shared _members table. In
 * the Java-to-managed direction, each Register attribute names a Get...Handler method. The runtime
 * calls that getter to obtain a cached delegate to an n_ method, which rebuilds managed wrappers
 * for the Java this and the argument and then calls the virtual managed method. Because of this
 * path, a subclass that overrides DoSendReceipt or a callback receives calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Jalrania.Android.Sdk.Sendreceipt {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandler", DoNotGenerateAcw=true)]
	public class CLSendReceiptHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandlerCallback, global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptHandler {
		/// <summary>
		/// One peer-member table per class resolves the Java type
		/// "com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandler" and caches its method IDs,
		/// and every Invoke call below looks up its signature here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/sendreceipt/CLSendReceiptHandler", typeof (CLSendReceiptHandler));

		/// <summary>
		/// Gives the JNI class handle that _members resolved for the Java class, the same value
		/// that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the base class this per-class table makes invocation helpers resolve method IDs
		/// against this Java class rather than a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// binds, and the runtime compares them with an object's actual type when resolving calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from its JNI reference. The transfer value says whether
		/// this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected CLSendReceiptHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']/constructor[@name='CLSendReceiptHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.sendreceipt.ICLSendReceiptService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/sendreceipt/ICLSendReceiptService;)V", "")]
		public unsafe CLSendReceiptHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Sendreceipt.ICLSendReceiptService sendReceiptService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, so
			// creating another would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/sendreceipt/ICLSendReceiptService;)V";
			// The two argument slots follow the order of the JNI signature, Context and then
			// service; a null argument is sent as a null Java reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((sendReceiptService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sendReceiptService).Handle);
			// The runtime type is passed so that a managed subclass gets an instance of its own
			// Java counterpart. SetHandle must run between the start and finish calls so that the
			// wrapper owns the returned local reference before creation completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// KeepAlive stops the argument wrappers, and with them their handles, from being
			// collected before the JNI call has used them.
			GC.KeepAlive (context);
			GC.KeepAlive (sendReceiptService);
		}

		/// <summary>
		/// Null until Java first binds doSendReceipt, then reused for every later call from Java.
		/// </summary>
		static Delegate cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DoSendReceipt names this getter, and the runtime calls it to
		/// bind the Java method to n_DoSendReceipt.
		/// </summary>
		static Delegate GetDoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler ()
		{
			if (cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ == null)
				cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_);
			return cb_doSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_;
		}

		/// <summary>
		/// Neither the Java this nor the response is taken over, since Java still owns both
		/// references. A null native_clPaymentResponse reaches DoSendReceipt as null, and the
		/// virtual call lets a subclass override run.
		/// </summary>
		static void n_DoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clPaymentResponse)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse clPaymentResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse> (native_clPaymentResponse, JniHandleOwnership.DoNotTransfer);
			__this.DoSendReceipt (clPaymentResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']/method[@name='doSendReceipt' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.payment.CLPaymentResponse']]"
		[Register ("doSendReceipt", "(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V", "GetDoSendReceipt_Lcom_jalrania_android_sdk_payment_CLPaymentResponse_Handler")]
		public virtual unsafe void DoSendReceipt (global::Com.Jalrania.Android.Sdk.Payment.CLPaymentResponse clPaymentResponse)
		{
			// The method name and its JNI signature are joined by a dot, and _members uses that
			// key to find and cache the method ID.
			const string __id = "doSendReceipt.(Lcom/jalrania/android/sdk/payment/CLPaymentResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((clPaymentResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clPaymentResponse).Handle);
			// When this is a managed subclass, the Java method is called non-virtually. As a
			// result, an override that calls base reaches the Java code instead of looping back
			// into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (clPaymentResponse);
		}

		/// <summary>
		/// Cached the same way as the doSendReceipt delegate, but this one has no argument besides
		/// the Java this.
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
		/// With no argument to convert, only the Java this is resolved before dispatching to the
		/// override.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides a base-handler member and binds it to the Java onHandleNoNetwork, so Java
		/// calls come in through n_OnHandleNoNetwork.
		/// </summary>
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			const string __id = "onHandleNoNetwork.()V";
			// A null argument pointer is passed because the signature takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Follows the same path as n_OnHandleNoNetwork, for the session check reported from Java.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Uses the same lookup and dispatch rules as OnHandleNoNetwork; only the Java method
			// name differs.
			const string __id = "onHandleSessionNotValid.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entered from Java when sending a receipt fails. The error response is wrapped without
		/// taking ownership and passed to the virtual OnSendReceiptError.
		/// </summary>
		static void n_OnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnSendReceiptError (errorResponse);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']/method[@name='onSendReceiptError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onSendReceiptError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnSendReceiptError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnSendReceiptError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			const string __id = "onSendReceiptError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null errorResponse is sent to Java as a null reference, and no exception is raised
			// here for it.
			__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (errorResponse);
		}

		static Delegate cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
#pragma warning disable 0169
		static Delegate GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler ()
		{
			if (cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ == null)
				cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_);
			return cb_onSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_;
		}

		/// <summary>
		/// Entered from Java on success. The response is wrapped without taking ownership and may
		/// be null if Java passed null.
		/// </summary>
		static void n_OnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnSendReceiptSuccess (response);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.sendreceipt']/class[@name='CLSendReceiptHandler']/method[@name='onSendReceiptSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.sendreceipt.CLSendReceiptResponse']]"
		[Register ("onSendReceiptSuccess", "(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V", "GetOnSendReceiptSuccess_Lcom_jalrania_android_sdk_sendreceipt_CLSendReceiptResponse_Handler")]
		public virtual unsafe void OnSendReceiptSuccess (global::Com.Jalrania.Android.Sdk.Sendreceipt.CLSendReceiptResponse response)
		{
			const string __id = "onSendReceiptSuccess.(Lcom/jalrania/android/sdk/sendreceipt/CLSendReceiptResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			// Uses the same non-virtual rule as DoSendReceipt, so an override that calls base does
			// not recurse.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (response);
		}

	}
}
