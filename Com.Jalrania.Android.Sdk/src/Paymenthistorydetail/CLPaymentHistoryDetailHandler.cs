/*
 * Exposes a Java handler class to .NET over JNI so managed code can start a sales-history-detail
 * request and receive the results. Managed calls to its public or overriding methods are forwarded
 * to the Java method with the matching name and signature through the shared static _members
 * table. Calls from Java go the other way: each static n_ method turns the raw JNI references into
 * managed objects and calls the virtual method, so a managed subclass's override runs. The
 * delegates behind those n_ methods are built on first request and cached in static fields. The
 * public constructor must create the Java instance before any other member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Jalrania.Android.Sdk.Paymenthistorydetail
{
	/// <summary>
	/// <para>Default implementation for   ICLPaymentHistoryDetailHandler with registered  ICLPaymentHistoryDetailHandlerCallback </para>
	/// </summary>
	/// <java-name>
	/// com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailHandler
	/// </java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailHandler", DoNotGenerateAcw=true)]
	public class CLPaymentHistoryDetailHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService, global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandlerCallback, global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailHandler {
		/// <summary>
		/// Returns the JNI class handle that _members holds for the Java class; "new" hides the
		/// same-named member inherited from CLBaseRequestHandler, so this type reports its own
		/// class and not its base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base binding machinery at this class's member table, so method lookups
		/// resolve against this Java class and not against CLBaseRequestHandler's.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle from the same _members table, which keeps it consistent
		/// with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is CLPaymentHistoryDetailHandler
		/// itself, not any subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the passed JNI reference or leaves it with the caller.
		/// </summary>
		protected CLPaymentHistoryDetailHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance through its constructor that takes a Context and an
		/// ICLPaymentHistoryDetailService.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailService;)V", "")]
		public unsafe CLPaymentHistoryDetailHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.ICLPaymentHistoryDetailService historyDetailService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/paymenthistorydetail/ICLPaymentHistoryDetailService;)V";
			// A nonzero Handle means a Java object is already bound to this peer, so creation is
			// skipped rather than making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is sent as a null JNI reference; a non-null argument must be a
			// Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((historyDetailService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) historyDetailService).Handle);
			// GetType() is passed so a managed subclass is taken into account when the Java
			// instance is created; the handle is set with TransferLocalRef before
			// FinishCreateInstance, so this wrapper owns the new reference and is bound to it
			// before the constructor call completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both managed arguments reachable until after the JNI calls, because only their
			// raw handles were placed in __args and the collector could otherwise finalize them
			// mid-call.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (historyDetailService);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed doGetSalesHistoryDetail callback; it stays null
		/// until the handler getter first runs.
		/// </summary>
		static Delegate cb_doGetSalesHistoryDetail_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute below, which is why
		/// the unused-member warning is disabled around it. It builds the delegate once and returns
		/// the cached one afterwards.
		/// </summary>
		static Delegate GetDoGetSalesHistoryDetail_Ljava_lang_String_Handler ()
		{
			if (cb_doGetSalesHistoryDetail_Ljava_lang_String_ == null)
				cb_doGetSalesHistoryDetail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoGetSalesHistoryDetail_Ljava_lang_String_);
			return cb_doGetSalesHistoryDetail_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls doGetSalesHistoryDetail on an object backed by a managed
		/// subclass. The incoming references are borrowed with DoNotTransfer because the JNI caller
		/// still owns them.
		/// </summary>
		static void n_DoGetSalesHistoryDetail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transId)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string transId = JNIEnv.GetString (native_transId, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override is what actually handles the Java
			// call.
			__this.DoGetSalesHistoryDetail (transId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties this method to the Java name and signature and names the getter that
		/// supplies the reverse-call delegate.
		/// </summary>
		[global::Android.Runtime.Register ("doGetSalesHistoryDetail", "(Ljava/lang/String;)V", "GetDoGetSalesHistoryDetail_Ljava_lang_String_Handler")]
		public virtual unsafe void DoGetSalesHistoryDetail (string transId)
		{
			// NewString creates a local reference that must be released; the finally block frees
			// it even when the Java call throws, so local references do not pile up.
			IntPtr native_transId = JNIEnv.NewString (transId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_transId);
				// The "name.signature" string is the key _members uses to find and cache the Java
				// method ID.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doGetSalesHistoryDetail.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_transId);
			}
		}

		/// <summary>
		/// Same lazy cache pattern as above, here for the onDownloadImageError callback that comes
		/// from ICLDownloadService.
		/// </summary>
		static Delegate cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the incoming CLErrorResponse handle without taking ownership and hands it to the
		/// virtual OnDownloadImageError.
		/// </summary>
		static void n_OnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadImageError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the onDownloadImageSuccess callback from ICLDownloadService.
		/// </summary>
		static Delegate cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
#pragma warning disable 0169
		static Delegate GetOnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
		{
			if (cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
				cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
			return cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		}

		/// <summary>
		/// Converts the CLDownloadImageResponse reference to its managed wrapper and passes it to
		/// the virtual OnDownloadImageSuccess.
		/// </summary>
		static void n_OnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadResponse)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse downloadResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_downloadResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadImageSuccess (downloadResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an image-download error to the Java implementation; a null errorResponse
		/// reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("onDownloadImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnDownloadImageError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDownloadImageError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			// Runs after the call so errorResponse cannot be collected while Java is still using
			// its handle.
			global::System.GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Forwards a successful image download to the Java implementation, following the same null
		/// and lifetime rules as OnDownloadImageError.
		/// </summary>
		[global::Android.Runtime.Register ("onDownloadImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler")]
		public virtual unsafe void OnDownloadImageSuccess (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse downloadResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((downloadResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDownloadImageSuccess.(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", this, __args);
			global::System.GC.KeepAlive (downloadResponse);
		}

		/// <summary>
		/// Callbacks without arguments use Action&lt;IntPtr, IntPtr&gt;, because the JNI
		/// environment and the target object are the only parameters.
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
		/// Java-to-managed entry for onHandleNoNetwork; it resolves the target object and calls the
		/// override.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the CLBaseRequestHandler member and calls the Java method with a null argument
		/// array, because its signature is ()V.
		/// </summary>
		[global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleNoNetwork.()V", this, null);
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
		/// Java-to-managed entry for onHandleSessionNotValid; it follows the same shape as
		/// n_OnHandleNoNetwork.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Also overrides a CLBaseRequestHandler member and dispatches to the Java method with no
		/// arguments.
		/// </summary>
		[global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleSessionNotValid.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the onTransHistoryDetailError callback of
		/// ICLPaymentHistoryDetailHandlerCallback.
		/// </summary>
		static Delegate cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;
#pragma warning disable 0169
		static Delegate GetOnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Wraps the incoming error reference and calls the virtual OnTransHistoryDetailError.
		/// </summary>
		static void n_OnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistoryDetailError (errorResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the onTransHistoryDetailSuccess callback; its Action takes four
		/// IntPtrs: environment, target, string, and response.
		/// </summary>
		static Delegate cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;
#pragma warning disable 0169
		static Delegate GetOnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler ()
		{
			if (cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ == null)
				cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_);
			return cb_onTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_;
		}

		/// <summary>
		/// Converts both Java arguments, the itemImage string and the response object, to managed
		/// values before calling OnTransHistoryDetailSuccess.
		/// </summary>
		static void n_OnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemImage, IntPtr native_transHistoryDetailResponse)
		{
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string itemImage = JNIEnv.GetString (native_itemImage, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse transHistoryDetailResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse> (native_transHistoryDetailResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnTransHistoryDetailSuccess (itemImage, transHistoryDetailResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a detail-request error to the Java implementation; null is passed through as a
		/// null reference.
		/// </summary>
		[global::Android.Runtime.Register ("onTransHistoryDetailError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnTransHistoryDetailError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnTransHistoryDetailError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onTransHistoryDetailError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			global::System.GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Forwards a successful detail result, an image string plus the parsed response, to the
		/// Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onTransHistoryDetailSuccess", "(Ljava/lang/String;Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V", "GetOnTransHistoryDetailSuccess_Ljava_lang_String_Lcom_jalrania_android_sdk_paymenthistorydetail_CLPaymentHistoryDetailResponse_Handler")]
		public virtual unsafe void OnTransHistoryDetailSuccess (string itemImage, global::Com.Jalrania.Android.Sdk.Paymenthistorydetail.CLPaymentHistoryDetailResponse transHistoryDetailResponse)
		{
			// The string needs a new local reference, created before the try so that the finally
			// block releases it after the call whether or not the call succeeds.
			IntPtr native_itemImage = JNIEnv.NewString (itemImage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_itemImage);
				// The response is passed by its existing handle without a new reference, so only
				// KeepAlive in the finally block is needed to protect it.
				__args [1] = new JniArgumentValue ((transHistoryDetailResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transHistoryDetailResponse).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTransHistoryDetailSuccess.(Ljava/lang/String;Lcom/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailResponse;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_itemImage);
				global::System.GC.KeepAlive (transHistoryDetailResponse);
			}
		}

		/// <summary>
		/// Holds the Java class name, the managed type and the cached method lookups that every
		/// property, the constructor and each forwarding call in this class read; it is created
		/// once when the type is initialized.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/paymenthistorydetail/CLPaymentHistoryDetailHandler", typeof (CLPaymentHistoryDetailHandler));
	}
}
