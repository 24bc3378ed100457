/*
 * Wraps a Java request handler so managed code can call it, and lets Java reach managed overrides.
 * Each public or protected method packs its arguments into JNI argument values and invokes the
 * Java method of the same name through the shared _members table, which resolves methods by name
 * and signature. In the other direction, each Register attribute names a static Get...Handler
 * method that hands the runtime a cached delegate for the matching n_ method. When Java calls one
 * of these methods on an object backed by a managed subclass, that n_ method finds the managed
 * peer and runs the virtual method.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Checkcompanion {

	/// <java-name>com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandler</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandler", DoNotGenerateAcw=true)]
	public class CLCheckCompanionHandler : global::Com.Jalrania.Android.Sdk.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandlerCallback, global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionHandler {

		/// <summary>
		/// One cached delegate per Java method a managed subclass can override. Each stays null
		/// until its Get...Handler method first runs, and every later call reuses it.
		/// </summary>
		static Delegate cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		static Delegate cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
		static Delegate cb_onHandleNoNetwork;
		static Delegate cb_onHandleSessionNotValid;

		/// <summary>
		/// The JNI class handle of the Java class, read from _members. The new modifier hides the
		/// base class property, so each peer type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so lookups made through the base class resolve against
		/// this Java class rather than the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The JNI class handle that the inherited invocation helpers use as this type's declaring
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that the inherited invocation helpers compare against the runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this peer takes over
		/// the given JNI reference.
		/// </summary>
		protected CLCheckCompanionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>CLCheckCompanionHandler</java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService;)V", "")]
		public unsafe CLCheckCompanionHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Checkcompanion.ICLCheckCompanionService checkCompanionService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A null argument becomes a null JNI reference instead of throwing. The cast assumes
			// the service implementation is a Java object peer.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((checkCompanionService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkCompanionService).Handle);
			// Creation takes two steps keyed by the constructor signature, and GetType() lets a
			// managed subclass get its own Java class. SetHandle binds the new reference to this
			// peer before FinishCreateInstance completes construction.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService;)V", GetType (), __args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/jalrania/android/sdk/checkcompanion/ICLCheckCompanionService;)V", this, __args);
			// Keeps the arguments reachable until the JNI call that used their raw handles has
			// returned.
			GC.KeepAlive (context);
			GC.KeepAlive (checkCompanionService);
		}

		/// <summary>
		/// Named by DoCheckCompanion's Register attribute. It wraps n_DoCheckCompanion on the first
		/// call and returns the same delegate after that.
		/// </summary>
		static Delegate GetDoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_doCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Called from Java with JNI handles. It maps native__this back to its managed peer and
		/// wraps the argument with DoNotTransfer, because the caller still owns that reference. A
		/// null argument handle arrives as a null reader.
		/// </summary>
		static void n_DoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.DoCheckCompanion (readerCompanion);
		}

		/// <java-name>doCheckCompanion</java-name>
		[global::Android.Runtime.Register ("doCheckCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetDoCheckCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
		public virtual unsafe void DoCheckCompanion (global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion)
		{
			// The name plus JNI signature, which _members uses to look up and cache the Java
			// method ID.
			const string __id = "doCheckCompanion.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((readerCompanion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerCompanion).Handle);
			// The inherited helper makes a true virtual call only when the runtime type is this
			// type. For a managed subclass it calls this class's Java implementation directly, so
			// an override that calls base does not re-enter itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (readerCompanion);
		}

		/// <summary>
		/// Supplies the cached callback for onCompanionError on the first request and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Converts the Java error response and the target object to managed peers, then dispatches
		/// to the virtual OnCompanionError.
		/// </summary>
		static void n_OnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionError (errorResponse);
		}

		/// <java-name>onCompanionError</java-name>
		[global::Android.Runtime.Register ("onCompanionError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnCompanionError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnCompanionError (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// The lookup key pairs the method name with the signature that takes an error
			// response.
			const string __id = "onCompanionError.(Lcom/jalrania/android/sdk/CLErrorResponse;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((errorResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Supplies the cached callback for onCompanionSuccess, created the first time it is
		/// requested.
		/// </summary>
		static Delegate GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler ()
		{
			if (cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ == null)
				cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_);
			return cb_onCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_;
		}

		/// <summary>
		/// Receives a success call from Java and forwards the wrapped response to the managed
		/// OnCompanionSuccess.
		/// </summary>
		static void n_OnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_companionResponse)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse companionResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse> (native_companionResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionSuccess (companionResponse);
		}

		/// <java-name>onCompanionSuccess</java-name>
		[global::Android.Runtime.Register ("onCompanionSuccess", "(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V", "GetOnCompanionSuccess_Lcom_jalrania_android_sdk_checkcompanion_CLCompanionResponse_Handler")]
		public virtual unsafe void OnCompanionSuccess (global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse companionResponse)
		{
			// The signature passes one response object and returns nothing.
			const string __id = "onCompanionSuccess.(Lcom/jalrania/android/sdk/checkcompanion/CLCompanionResponse;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((companionResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) companionResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (companionResponse);
		}

		/// <summary>
		/// No-argument hooks use Action&lt;IntPtr, IntPtr&gt;, which carries only the JNI
		/// environment and the target object.
		/// </summary>
		static Delegate GetOnHandleNoNetworkHandler ()
		{
			if (cb_onHandleNoNetwork == null)
				cb_onHandleNoNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleNoNetwork);
			return cb_onHandleNoNetwork;
		}

		/// <summary>
		/// Resolves the managed peer and runs its OnHandleNoNetwork override.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}

		/// <java-name>onHandleNoNetwork</java-name>
		[global::Android.Runtime.Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			// The method has no arguments, so null is passed in place of an argument buffer.
			const string __id = "onHandleNoNetwork.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lazily creates the callback for onHandleSessionNotValid and caches it in its static
		/// field.
		/// </summary>
		static Delegate GetOnHandleSessionNotValidHandler ()
		{
			if (cb_onHandleSessionNotValid == null)
				cb_onHandleSessionNotValid = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHandleSessionNotValid);
			return cb_onHandleSessionNotValid;
		}

		/// <summary>
		/// Resolves the managed peer and runs OnHandleSessionNotValid, so a subclass override
		/// receives the Java call.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCheckCompanionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}

		/// <java-name>onHandleSessionNotValid</java-name>
		[global::Android.Runtime.Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Routes to the Java onHandleSessionNotValid through the same virtual-call helper,
			// with no arguments.
			const string __id = "onHandleSessionNotValid.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Names the Java class and this managed type. Every class handle, method lookup and
		/// constructor call in this type goes through this shared, read-only table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/checkcompanion/CLCheckCompanionHandler", typeof (CLCheckCompanionHandler));
	}
}
