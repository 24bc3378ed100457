/*
 * Presents a Java settlement handler class to C# as a managed peer object. Each public method
 * forwards its call through JNI to the Java method with the same signature. Each static n_ method
 * carries a call from Java back into the managed object, so a C# subclass override runs. The
 * shared _members table holds the Java class and resolves the method lookups that every forwarding
 * call uses. The public constructor creates the Java object and binds its handle to this instance,
 * while the IntPtr constructor wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Com.Jalrania.Android.Sdk.Settlement {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/class[@name='CLSettlementHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/settlement/CLSettlementHandler", DoNotGenerateAcw=true)]
	public partial class CLSettlementHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandlerCallback, global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementHandler {
		/// <summary>
		/// One table per class, keyed by the Java class name, which resolves and caches class and
		/// method lookups; 'new' hides the base class's table so that calls made here resolve
		/// against this Java class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/settlement/CLSettlementHandler", typeof (CLSettlementHandler));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table rather than stored on each
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares these two values with the real type of an instance when it decides
		/// how to dispatch a forwarded call, so they must name this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// the reference it is given.
		/// </summary>
		protected CLSettlementHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/class[@name='CLSettlementHandler']/constructor[@name='CLSettlementHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.settlement.ICLSettlementService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/settlement/ICLSettlementService;)V", "")]
		public unsafe CLSettlementHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Settlement.ICLSettlementService settlementService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer was already bound to a Java object before the body
			// ran, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/settlement/ICLSettlementService;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or service reaches Java as a null reference (IntPtr.Zero);
				// otherwise only the raw handle is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((settlementService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settlementService).Handle);
				// The order matters: StartCreateInstance makes the Java object for the runtime
				// type of this, SetHandle binds it and takes over the local reference, and
				// FinishCreateInstance completes construction against the now-bound peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only raw handles went to Java, so the managed arguments are kept reachable until
				// the call ends; otherwise a collection could release their Java objects mid-call.
				GC.KeepAlive (context);
				GC.KeepAlive (settlementService);
			}
		}

		/// <summary>
		/// Delegate for Java-to-C# calls of doSettlement, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_doSettlement_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DoSettlement; the runtime asks for it when it binds
		/// the Java method to a C# override.
		/// </summary>
		static Delegate GetDoSettlement_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doSettlement_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doSettlement_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoSettlement_Ljava_lang_String_Ljava_lang_String_);
			return cb_doSettlement_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls arrive here: the managed peer is found from the Java reference without taking
		/// it over, both Java strings are converted (a Java null becomes null, and the ! only
		/// silences nullable warnings), then the virtual method runs so that an override is
		/// reached.
		/// </summary>
		static void n_DoSettlement_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userName, IntPtr native_password)
		{
			global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userName = JNIEnv.GetString (native_userName, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			__this.DoSettlement (userName!, password!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/class[@name='CLSettlementHandler']/method[@name='doSettlement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("doSettlement", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDoSettlement_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DoSettlement (string? userName, string? password)
		{
			const string __id = "doSettlement.(Ljava/lang/String;Ljava/lang/String;)V";

			// Each string becomes a new local Java reference, and null gives a null reference; the
			// finally deletes both even if the Java call throws.
			IntPtr native_userName = JNIEnv.NewString (userName);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userName);
				__args [1] = new JniArgumentValue (native_password);
				// Calls doSettlement on this object's Java handle through the shared table,
				// passing the two converted strings in declaration order.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userName);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		static Delegate cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, one-time delegate creation as for doSettlement, for the one-argument response
		/// method.
		/// </summary>
		static Delegate GetOnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Wraps the incoming Java response in its managed type without taking over the reference,
		/// then calls the virtual method.
		/// </summary>
		static void n_OnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalrania.Android.Sdk.CLResponse? response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSettlementResponse (response!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/class[@name='CLSettlementHandler']/method[@name='onGetSettlementResponse' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
		[Register ("onGetSettlementResponse", "(Lcom/jalrania/android/sdk/CLResponse;)V", "GetOnGetSettlementResponse_Lcom_jalrania_android_sdk_CLResponse_Handler")]
		public virtual unsafe void OnGetSettlementResponse (global::Com.Jalrania.Android.Sdk.CLResponse? response)
		{
			const string __id = "onGetSettlementResponse.(Lcom/jalrania/android/sdk/CLResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null response is passed as a Java null; KeepAlive in the finally holds the
				// managed wrapper until Java has finished with its handle.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (response);
			}
		}

		static Delegate cb_onHandleNoNetwork;
#pragma warning disable 0169
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// No arguments to convert: the peer is looked up and its override called.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/class[@name='CLSettlementHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			const string __id = "onHandleNoNetwork.()V";
			try {
				// No arguments, so null stands in for the argument array and the finally has
				// nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onHandleSessionNotValid;
#pragma warning disable 0169
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Settlement.CLSettlementHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/class[@name='CLSettlementHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Forwarded in the same way as OnHandleNoNetwork: a base-class hook sent to the Java
			// method with no arguments.
			const string __id = "onHandleSessionNotValid.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
