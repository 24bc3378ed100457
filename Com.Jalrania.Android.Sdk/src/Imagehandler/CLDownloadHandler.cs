/*
 * Wraps a Java download-handler object so managed code can start a download and invoke its
 * callbacks through JNI, and so Java can reach managed overrides of those methods. Each Java
 * method has two paths. The public virtual method marshals its arguments and invokes the Java
 * method through the shared _members table, using a "name.signature" key. A static n_ method,
 * reached through a lazily cached delegate named in the Register attribute, turns incoming JNI
 * handles back into managed objects and calls that virtual method. The public constructor creates
 * a new Java instance and binds its handle to this object; the protected one wraps an existing
 * handle.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']"
	[global::Android.Runtime.Register("com/jalrania/android/sdk/imagehandler/CLDownloadHandler", DoNotGenerateAcw=true)]
	public class CLDownloadHandler : global::Com.Jalrania.Android.Sdk.Imagehandler.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadHandler, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLGetPhoto {
		/// <summary>
		/// Shared JNI lookup table for this Java class. Every call in the class resolves its Java
		/// method through it by a "name.signature" string, so the class path here and each
		/// signature string must match the Java side exactly, or the lookup fails when the call is
		/// made.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/imagehandler/CLDownloadHandler", typeof (CLDownloadHandler));

		/// <summary>
		/// Handle of the Java class reference held by _members. It is declared new so it hides the
		/// base handler's member of the same name and points at this class instead.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table, so calls made through inherited members are resolved against
		/// this Java class rather than the base handler's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the binding runtime the Java class and managed
		/// type of this wrapper. Both come from _members, so they always describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java object already exists and only a managed wrapper is
		/// needed. The transfer value decides whether this wrapper takes over the given JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected CLDownloadHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Delegate cache for the doDownload callback, created at most once by the getter below.
		/// Holding it in a static field keeps the delegate from being garbage-collected while Java
		/// may still call through it.
		/// </summary>
		static Delegate cb_doDownload_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in DoDownload's Register attribute. The runtime calls it when a
		/// managed subclass overrides DoDownload, so that Java calls to doDownload are routed to
		/// n_DoDownload.
		/// </summary>
		static Delegate GetDoDownload_Ljava_lang_String_Handler ()
		{
			if (cb_doDownload_Ljava_lang_String_ == null)
				cb_doDownload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoDownload_Ljava_lang_String_);
			return cb_doDownload_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls doDownload on an object backed by a managed subclass. It
		/// finds the managed wrapper for native__this and converts the Java string to a managed
		/// string. DoNotTransfer leaves both incoming local references owned by the Java caller. It
		/// then calls the virtual DoDownload, so the override runs.
		/// </summary>
		static void n_DoDownload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageUrl)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_imageUrl, JniHandleOwnership.DoNotTransfer);
			__this.DoDownload (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='doDownload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doDownload", "(Ljava/lang/String;)V", "GetDoDownload_Ljava_lang_String_Handler")]
		public virtual unsafe void DoDownload (string imageUrl)
		{
			// Key that _members uses to find and cache the Java method ID. It is the method name
			// and JNI signature joined by a dot.
			const string __id = "doDownload.(Ljava/lang/String;)V";
			// Creates a Java string local reference from imageUrl. The finally block deletes it
			// whether or not the Java call throws, so repeated calls do not pile up local
			// references.
			IntPtr native_imageUrl = JNIEnv.NewString (imageUrl);
			try {
				// One argument slot on the stack, to match the single String parameter in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imageUrl);
				// A virtual invocation, so if the Java object is a subclass that overrides
				// doDownload, the override runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_imageUrl);
			}
		}

		/// <summary>
		/// Delegate cache for the onDownloadFailed callback. It follows the same create-once
		/// pattern as the doDownload cache above.
		/// </summary>
		static Delegate cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		#pragma warning disable 0169
		static Delegate GetOnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
		{
			if (cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
				cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
			return cb_onDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		}

		/// <summary>
		/// Java-to-managed path for onDownloadFailed. It wraps both the handler and the response
		/// handles without taking ownership of them, then calls the virtual OnDownloadFailed.
		/// </summary>
		static void n_OnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadFailed (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='onDownloadFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.imagehandler.CLDownloadImageResponse']]"
		[Register ("onDownloadFailed", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloadFailed_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler")]
		public virtual unsafe void OnDownloadFailed (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse response)
		{
			// Lookup key for onDownloadFailed. Its parameter type must stay in step with
			// CLDownloadImageResponse's Java class path.
			const string __id = "onDownloadFailed.(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null response is sent to Java as a null reference; otherwise the response's
				// existing handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps response reachable until the Java call has returned, so its handle cannot
				// be released by a finalizer while Java is still using it.
				GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Delegate cache for the onDownloaded callback, created on first request.
		/// </summary>
		static Delegate cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		#pragma warning disable 0169
		static Delegate GetOnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
		{
			if (cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
				cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
			return cb_onDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		}

		/// <summary>
		/// Java-to-managed path for onDownloaded, mirroring the failure path. It wraps the handler
		/// and the response without taking ownership, then calls OnDownloaded.
		/// </summary>
		static void n_OnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloaded (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='onDownloaded' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.imagehandler.CLDownloadImageResponse']]"
		[Register ("onDownloaded", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V", "GetOnDownloaded_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler")]
		public virtual unsafe void OnDownloaded (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse response)
		{
			// Lookup key for onDownloaded. It has the same signature shape as onDownloadFailed and
			// differs only in the method name.
			const string __id = "onDownloaded.(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null response is passed as a Java null; any other response passes its current
				// handle.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps response alive until the Java method has finished with its handle.
				GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Delegate cache for the onDownloading callback, which takes an array parameter.
		/// </summary>
		static Delegate cb_onDownloading_arrayLjava_lang_Void_;
		#pragma warning disable 0169
		static Delegate GetOnDownloading_arrayLjava_lang_Void_Handler ()
		{
			if (cb_onDownloading_arrayLjava_lang_Void_ == null)
				cb_onDownloading_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloading_arrayLjava_lang_Void_);
			return cb_onDownloading_arrayLjava_lang_Void_;
		}

		/// <summary>
		/// Java-to-managed path for onDownloading. It copies the Java Void array into a managed
		/// array, runs the managed override, then copies the elements back into the Java array, so
		/// element changes made by the override are seen by the Java caller.
		/// </summary>
		static void n_OnDownloading_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Void[] p0 = (global::Java.Lang.Void[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
			__this.OnDownloading (p0);
			// There is nothing to copy back when Java passed a null array, because the managed
			// array is then null as well.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_value);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='onDownloading' and count(parameter)=1 and parameter[1][@type='java.lang.Void[]']]"
		[Register ("onDownloading", "([Ljava/lang/Void;)V", "GetOnDownloading_arrayLjava_lang_Void_Handler")]
		public virtual unsafe void OnDownloading (global::Java.Lang.Void[] value)
		{
			// Lookup key for onDownloading, whose single parameter is an array of java.lang.Void.
			const string __id = "onDownloading.([Ljava/lang/Void;)V";
			// Builds a Java array holding the managed elements. The Java method receives this
			// array, not the managed one.
			var native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When value is not null, any element changes made by the Java method are copied
				// back into value. After that, the temporary Java array's local reference is
				// deleted.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the onHandleNoNetwork callback, which takes no arguments.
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
		/// Java-to-managed path for onHandleNoNetwork. It only needs the wrapper for native__this
		/// before calling the managed override.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='onHandleNoNetwork' and count(parameter)=0]"
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			// This method overrides a protected member of the base handler. It forwards to the
			// Java method that this class declares under the same signature.
			const string __id = "onHandleNoNetwork.()V";
			try {
				// The Java method takes no parameters, so no argument buffer is passed and the
				// finally block has nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the onHandleSessionNotValid callback.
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
		/// Java-to-managed path for onHandleSessionNotValid. It resolves the wrapper for
		/// native__this and calls the managed override.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/method[@name='onHandleSessionNotValid' and count(parameter)=0]"
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			// Lookup key for the parameterless onHandleSessionNotValid. It also overrides a
			// protected base member.
			const string __id = "onHandleSessionNotValid.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLDownloadHandler']/constructor[@name='CLDownloadHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.imagehandler.ICLDownloadService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLDownloadService;)V", "")]
		public unsafe CLDownloadHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService downloadService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object is being built for a Java instance
			// that already exists. In that case the constructor returns, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null context or downloadService arguments are passed to the Java constructor as
				// null references.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((downloadService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadService).Handle);
				// GetType() passes the runtime type, so a managed subclass gets its own Java peer
				// class instantiated. SetHandle takes ownership of the returned local reference.
				// Only then does FinishCreateInstance run the Java constructor with the two
				// arguments, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLDownloadService;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLDownloadService;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned, so their
				// handles remain valid during the call.
				GC.KeepAlive (context);
				GC.KeepAlive (downloadService);
			}
		}

	}
}
