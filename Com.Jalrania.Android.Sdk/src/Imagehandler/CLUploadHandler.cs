/*
 * Lets managed code and Java objects call each other through JNI for an image upload and download
 * SDK. Two internal invoker classes wrap a Java object that implements the download-service or
 * set-photo callback interface, so managed callers can invoke its methods. Each invoker checks the
 * handle's type, keeps a global reference to the object's runtime class, and looks up JNI method
 * IDs on first use. CLUploadHandler is the managed peer of a Java class: its constructor creates
 * the Java instance, its public methods forward into Java, and static n_ entry points with cached
 * delegates route Java calls to managed overrides. Every object argument is passed by handle, and
 * a null reference becomes a zero handle, which Java receives as null.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Imagehandler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLDownloadService']"
	[Register ("com/jalrania/android/sdk/imagehandler/ICLDownloadService", DoNotGenerateAcw=true)]
	internal class ICLDownloadServiceInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService {

		/// <summary>
		/// Peer member table bound to the Java interface by its JNI class name; java_class_ref and
		/// ThresholdType both read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/imagehandler/ICLDownloadService", typeof (ICLDownloadServiceInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be any class
		/// implementing the interface. The constructor creates it and Dispose releases it, and
		/// method ID lookups resolve against it.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get {
				// The interface's own class handle, used only by Validate for the instance-of
				// check.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The instance's concrete class rather than the interface, so the base machinery works
		/// against the class that actually implements the methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw handle as the interface type; transfer says whether this call takes
		/// ownership of the reference.
		/// </summary>
		public static new global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the constructor's base call, so a handle whose object does not
			// implement the interface throws InvalidCastException before any wrapper state or
			// global reference exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.imagehandler.ICLDownloadService"));
			return handle;
		}

		/// <summary>
		/// Releases this instance's class reference before the base class releases the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field means a second Dispose skips DeleteGlobalRef instead of deleting
			// the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLDownloadServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
		// promoted to a global so it survives across calls, and the local copy is deleted at once
		// so it does not occupy the local reference table.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate built on the first request and reused afterwards; the Get...Handler method
		/// hands it out as the native implementation that Java calls for onDownloadImageError.
		/// </summary>
		static Delegate cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate GetOnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Entry point Java calls with the JNI environment, the receiver handle and the argument
		/// handle. Both handles are borrowed from the Java caller, hence DoNotTransfer. The managed
		/// peers are resolved and the call is dispatched through the interface.
		/// </summary>
		static void n_OnDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadImageError (p0);
		}

		/// <summary>
		/// Method ID cached per instance rather than statically, because class_ref can differ
		/// between wrapped objects. A zero value means it has not been looked up yet.
		/// </summary>
		IntPtr id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		public unsafe void OnDownloadImageError (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloadImageError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			// Single-slot argument array on the stack. A null response is passed as a zero handle,
			// which Java sees as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java method virtually on the wrapped object, so the implementing class's
			// override runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDownloadImageError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		/// <summary>
		/// Same delegate caching as the error callback, here for the success callback with a
		/// download response argument.
		/// </summary>
		static Delegate cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		static Delegate GetOnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_Handler ()
		{
			if (cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == null)
				cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_);
			return cb_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onDownloadImageSuccess; argument handles are borrowed, as in
		/// the error entry point.
		/// </summary>
		static void n_OnDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLDownloadService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLDownloadImageResponse p0 = global::Java.Lang.Object.GetObject<CLDownloadImageResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadImageSuccess (p0);
		}

		IntPtr id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_;
		/// <summary>
		/// Looks up the method ID on first use against this instance's class, then makes a virtual
		/// JNI call with the response handle, or zero for null.
		/// </summary>
		public unsafe void OnDownloadImageSuccess (global::Com.Jalrania.Android.Sdk.Imagehandler.CLDownloadImageResponse p0)
		{
			if (id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ == IntPtr.Zero)
				id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_ = JNIEnv.GetMethodID (class_ref, "onDownloadImageSuccess", "(Lcom/jalrania/android/sdk/imagehandler/CLDownloadImageResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDownloadImageSuccess_Lcom_jalrania_android_sdk_imagehandler_CLDownloadImageResponse_, __args);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/interface[@name='ICLSetPhoto']"
	[Register ("com/jalrania/android/sdk/imagehandler/ICLSetPhoto", DoNotGenerateAcw=true)]
	internal class ICLSetPhotoInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto {

		/// <summary>
		/// Peer member table for the set-photo callback interface; it plays the same role as in the
		/// download-service invoker.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/imagehandler/ICLSetPhoto", typeof (ICLSetPhotoInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor and freed in Dispose, as in the download-service invoker.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws before the base constructor stores the handle if the Java object does not
			// implement the set-photo interface. The message names the actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.imagehandler.ICLSetPhoto"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded release followed by zeroing, so repeated Dispose calls free the global class
			// reference at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLSetPhotoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		// Promotes the object's class to a global reference for later method ID lookups and frees
		// the temporary local reference straight away.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for onUploaded, created on first request.
		/// </summary>
		static Delegate cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		static Delegate GetOnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler ()
		{
			if (cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ == null)
				cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_);
			return cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onUploaded: resolves the receiver and the upload response from
		/// borrowed handles and calls the managed implementation.
		/// </summary>
		static void n_OnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CLUploadResponse p0 = global::Java.Lang.Object.GetObject<CLUploadResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUploaded (p0);
		}

		IntPtr id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		/// <summary>
		/// The method ID is fetched once per instance from class_ref. The response handle, or zero
		/// for null, is then passed to a virtual JNI call.
		/// </summary>
		public unsafe void OnUploaded (global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse p0)
		{
			if (id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ == IntPtr.Zero)
				id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ = JNIEnv.GetMethodID (class_ref, "onUploaded", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_, __args);
		}

		/// <summary>
		/// Cached delegate for onUploadedExist, which carries an error response rather than an
		/// upload response.
		/// </summary>
		static Delegate cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
		static Delegate GetOnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onUploadedExist. It converts the error response handle without
		/// taking ownership.
		/// </summary>
		static void n_OnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Jalrania.Android.Sdk.CLErrorResponse p0 = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUploadedExist (p0);
		}

		IntPtr id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Forwards onUploadedExist to the wrapped Java object using a lazily cached method ID and
		/// a one-element argument array.
		/// </summary>
		public unsafe void OnUploadedExist (global::Com.Jalrania.Android.Sdk.CLErrorResponse p0)
		{
			if (id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onUploadedExist", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/imagehandler/CLUploadHandler", DoNotGenerateAcw=true)]
	public class CLUploadHandler : global::Com.Jalrania.Android.Sdk.Imagehandler.CLBaseRequestHandler, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLSetPhoto, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadHandler {
		/// <summary>
		/// Peer members for the Java class. InstanceMethods uses them to create the Java object and
		/// to call its methods by "name.signature" keys.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/imagehandler/CLUploadHandler", typeof (CLUploadHandler));

		/// <summary>
		/// Static and shared by every instance: the class handle of CLUploadHandler itself, hiding
		/// any base-class member of the same name.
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
		/// Always the declared Java class's handle, not the runtime class of a particular instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for an existing Java object; it only binds the
		/// given handle and creates no Java instance.
		/// </summary>
		protected CLUploadHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Delegate for Java calls to doUpload, created on first request. The Get...Handler name
		/// matches the third argument of DoUpload's Register attribute.
		/// </summary>
		static Delegate cb_doUpload_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetDoUpload_Ljava_lang_String_Handler ()
		{
			if (cb_doUpload_Ljava_lang_String_ == null)
				cb_doUpload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoUpload_Ljava_lang_String_);
			return cb_doUpload_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string into a managed string and calls the virtual DoUpload,
		/// so a managed subclass override runs when Java code calls doUpload.
		/// </summary>
		static void n_DoUpload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoPath)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_photoPath, JniHandleOwnership.DoNotTransfer);
			__this.DoUpload (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/constructor[@name='CLUploadHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.jalrania.android.sdk.imagehandler.ICLUploadService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLUploadService;)V", "")]
		public unsafe CLUploadHandler (global::Android.Content.Context context, global::Com.Jalrania.Android.Sdk.Imagehandler.ICLUploadService uploadService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature that selects the Java constructor taking a Context and an upload
			// service.
			const string __id = "(Landroid/content/Context;Lcom/jalrania/android/sdk/imagehandler/ICLUploadService;)V";
			// A non-zero Handle means this peer is already bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Two constructor arguments; each null managed reference is passed as a zero handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((uploadService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uploadService).Handle);
			// Passes the concrete managed type of this object rather than CLUploadHandler, so a
			// managed subclass is created as its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the new object's local reference to this peer. TransferLocalRef lets the peer
			// take over that local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is bound, so a call back into
			// managed code during construction already finds this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps context and uploadService reachable until the JNI calls above have used their
			// handles; otherwise the collector could reclaim them earlier.
			GC.KeepAlive (context);
			GC.KeepAlive (uploadService);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/method[@name='doUpload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doUpload", "(Ljava/lang/String;)V", "GetDoUpload_Ljava_lang_String_Handler")]
		public virtual unsafe void DoUpload (string photoPath)
		{
			// Creates a JNI string as a local reference; the finally block deletes it even if the
			// Java call throws.
			IntPtr native_photoPath = JNIEnv.NewString (photoPath);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_photoPath);
				// The dispatcher picks the JNI call form from this object's managed type, so
				// doUpload's Java implementation runs for a plain peer and overrides apply for
				// subclasses.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doUpload.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_photoPath);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument onHandleNoNetwork callback; its Action takes only
		/// the environment and receiver handles.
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
		/// Java-to-managed entry: resolves the receiver and calls the virtual managed hook, so a
		/// managed override handles the no-network case.
		/// </summary>
		static void n_OnHandleNoNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleNoNetwork ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Override of the base handler's hook that forwards to the Java method; the argument array
		/// is null because the method takes no parameters.
		/// </summary>
		[Register ("onHandleNoNetwork", "()V", "GetOnHandleNoNetworkHandler")]
		protected override unsafe void OnHandleNoNetwork ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleNoNetwork.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for onHandleSessionNotValid, created on first request.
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
		/// Java-to-managed entry for the invalid-session hook; the receiver handle is borrowed from
		/// the caller.
		/// </summary>
		static void n_OnHandleSessionNotValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleSessionNotValid ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the invalid-session hook to Java with no arguments.
		/// </summary>
		[Register ("onHandleSessionNotValid", "()V", "GetOnHandleSessionNotValidHandler")]
		protected override unsafe void OnHandleSessionNotValid ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleSessionNotValid.()V", this, null);
		}

		/// <summary>
		/// Delegate for onUploaded. It lets Java callbacks on the set-photo interface reach managed
		/// overrides of this class.
		/// </summary>
		static Delegate cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		#pragma warning disable 0169
		static Delegate GetOnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler ()
		{
			if (cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ == null)
				cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_);
			return cb_onUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_;
		}

		/// <summary>
		/// Converts the borrowed response handle to a managed wrapper and calls the virtual
		/// OnUploaded.
		/// </summary>
		static void n_OnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse response = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnUploaded (response);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/method[@name='onUploaded' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.imagehandler.CLUploadResponse']]"
		[Register ("onUploaded", "(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V", "GetOnUploaded_Lcom_jalrania_android_sdk_imagehandler_CLUploadResponse_Handler")]
		public virtual unsafe void OnUploaded (global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadResponse response)
		{
			// Passes the response's handle, or zero for null, to the Java onUploaded method.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onUploaded.(Lcom/jalrania/android/sdk/imagehandler/CLUploadResponse;)V", this, __args);
			// Keeps response alive until after the JNI call so its handle stays valid while Java
			// uses it.
			GC.KeepAlive (response);
		}

		/// <summary>
		/// Cached delegate for onUploadedExist, which carries an error response.
		/// </summary>
		static Delegate cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
		#pragma warning disable 0169
		static Delegate GetOnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Java-to-managed entry for onUploadedExist; the error response handle is borrowed, not
		/// owned.
		/// </summary>
		static void n_OnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnUploadedExist (errorResponse);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/method[@name='onUploadedExist' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onUploadedExist", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnUploadedExist_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnUploadedExist (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// One argument slot holding the error response handle; a null error response becomes a
			// zero handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (errorResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onUploadedExist.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			// Holds errorResponse reachable until the Java call has returned.
			GC.KeepAlive (errorResponse);
		}

		/// <summary>
		/// Cached delegate for onUploadedFailed. This method is declared on this class itself and
		/// is not part of ICLSetPhoto.
		/// </summary>
		static Delegate cb_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_;
		#pragma warning disable 0169
		static Delegate GetOnUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		/// <summary>
		/// Resolves the receiver and error response from borrowed handles and calls the managed
		/// OnUploadedFailed.
		/// </summary>
		static void n_OnUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorResponse)
		{
			global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Imagehandler.CLUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLErrorResponse> (native_errorResponse, JniHandleOwnership.DoNotTransfer);
			__this.OnUploadedFailed (errorResponse);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.imagehandler']/class[@name='CLUploadHandler']/method[@name='onUploadedFailed' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		[Register ("onUploadedFailed", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V", "GetOnUploadedFailed_Lcom_jalrania_android_sdk_CLErrorResponse_Handler")]
		public virtual unsafe void OnUploadedFailed (global::Com.Jalrania.Android.Sdk.CLErrorResponse errorResponse)
		{
			// Marshals the error response handle, or zero for null, into a one-element argument
			// array.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (errorResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorResponse).Handle);
			// Virtual call of the Java onUploadedFailed through the peer member table. It uses the
			// same "name.signature" key form as the other forwarding methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onUploadedFailed.(Lcom/jalrania/android/sdk/CLErrorResponse;)V", this, __args);
			// Prevents collection of errorResponse before the Java call finishes.
			GC.KeepAlive (errorResponse);
		}
	}
}
