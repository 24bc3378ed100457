/*
 * Lets managed code use the Java JsonStorage class. Its methods pass Java file and class objects
 * to the Java side, and loaded values come back through ILoadHandler and ILoadFailureHandler
 * callbacks. Each public virtual method turns its arguments into JNI handles and calls the
 * matching Java method through the shared _members table. It keeps the arguments alive until the
 * call returns. The static n_ methods are the reverse path: the runtime binds them when a managed
 * subclass overrides a method, so Java calls reach the override. Their delegates are created
 * lazily and named in each method's Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Persistence {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/class[@name='JsonStorage']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/persistence/JsonStorage", DoNotGenerateAcw=true)]
	public partial class JsonStorage : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared by all instances. It caches the JNI class and method IDs, keyed by the
		/// name.signature strings passed to the Invoke calls below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/persistence/JsonStorage", typeof (JsonStorage));

		/// <summary>
		/// Hides the base class_ref, so this resolves to the JsonStorage Java class and not to
		/// java.lang.Object.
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
		/// Reports the declared Java class and managed type, not those of the instance's runtime
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java JsonStorage reference without creating a
		/// new Java object.
		/// </summary>
		protected JsonStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/class[@name='JsonStorage']/constructor[@name='JsonStorage' and count(parameter)=1 and parameter[1][@type='Gson']]"
		[Register (".ctor", "(Lio/intercom/com/google/gson/Gson;)V", "")]
		public unsafe JsonStorage (global::IO.Intercom.Com.Google.Gson.Gson gson) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it and activated this peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The gson argument is passed as its JNI handle, or as Java null when gson is
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
				// Passing GetType() lets a managed subclass get an instance of its own Java type
				// rather than plain JsonStorage.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/com/google/gson/Gson;)V", this.GetType (), __args);
				// The new reference must be adopted as this peer's handle before
				// FinishCreateInstance, which completes construction on this same object with the
				// same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/com/google/gson/Gson;)V", this, __args);
			} finally {
				// Keeps gson and its Java reference from being collected while the raw handle in
				// the argument array is in use.
				GC.KeepAlive (gson);
			}
		}

		static Delegate cb_getDirectoryFileCount_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetGetDirectoryFileCount_Ljava_io_File_Handler ()
		{
			// The delegate is created once and reused for every class that overrides
			// getDirectoryFileCount.
			if (cb_getDirectoryFileCount_Ljava_io_File_ == null)
				cb_getDirectoryFileCount_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetDirectoryFileCount_Ljava_io_File_);
			return cb_getDirectoryFileCount_Ljava_io_File_;
		}

		/// <summary>
		/// Entry point for Java calling getDirectoryFileCount on a managed subclass. It returns the
		/// override's int result to Java unchanged.
		/// </summary>
		static int n_GetDirectoryFileCount_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directory)
		{
			JsonStorage __this = global::Java.Lang.Object.GetObject<JsonStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File directory = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_directory, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetDirectoryFileCount (directory);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/class[@name='JsonStorage']/method[@name='getDirectoryFileCount' and count(parameter)=1 and parameter[1][@type='File']]"
		[Register ("getDirectoryFileCount", "(Ljava/io/File;)I", "GetGetDirectoryFileCount_Ljava_io_File_Handler")]
		public virtual unsafe int GetDirectoryFileCount (global::Java.IO.File directory)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null directory is passed as Java null; the method decides what that means.
				__args [0] = new JniArgumentValue ((directory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getDirectoryFileCount.(Ljava/io/File;)I", this, __args);
				return __rm;
			} finally {
				// Keeps the directory's Java reference alive until the call has returned.
				GC.KeepAlive (directory);
			}
		}

		static Delegate cb_loadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Each overload has its own cached delegate and getter, because the overloads share the
		/// Java name and differ only in signature.
		/// </summary>
		static Delegate GetLoadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Handler ()
		{
			if (cb_loadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_ == null)
				cb_loadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_);
			return cb_loadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_;
		}

		/// <summary>
		/// Reverse path for the three-argument overload. The Java class and the handler are turned
		/// into managed peers, and an unknown handler object is wrapped in an ILoadHandlerInvoker.
		/// </summary>
		static void n_LoadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directory, IntPtr native_clazz, IntPtr native_loadHandler)
		{
			JsonStorage __this = global::Java.Lang.Object.GetObject<JsonStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File directory = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_directory, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler loadHandler = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler> (native_loadHandler, JniHandleOwnership.DoNotTransfer);
			__this.LoadFilesInDirectory (directory, clazz, loadHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/class[@name='JsonStorage']/method[@name='loadFilesInDirectory' and count(parameter)=3 and parameter[1][@type='File'] and parameter[2][@type='Class'] and parameter[3][@type='JsonStorage.LoadHandler&lt;T&gt;']]"
		[Register ("loadFilesInDirectory", "(Ljava/io/File;Ljava/lang/Class;Lio/intercom/android/sdk/persistence/JsonStorage$LoadHandler;)V", "GetLoadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void LoadFilesInDirectory (global::Java.IO.File directory, global::Java.Lang.Class clazz, global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler loadHandler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((directory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
				// The clazz argument is a Java Class object, passed through unchanged to the Java
				// method.
				__args [1] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				// The cast to Java.Lang.Object throws InvalidCastException when the handler is a
				// plain managed object that does not derive from Java.Lang.Object.
				__args [2] = new JniArgumentValue ((loadHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadHandler).Handle);
				// Results are not returned here. They reach the Java side of loadHandler through
				// the calls the Java method makes on it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadFilesInDirectory.(Ljava/io/File;Ljava/lang/Class;Lio/intercom/android/sdk/persistence/JsonStorage$LoadHandler;)V", this, __args);
			} finally {
				// All three arguments are kept alive until the call has returned, because their
				// raw handles sit in the argument array.
				GC.KeepAlive (directory);
				GC.KeepAlive (clazz);
				GC.KeepAlive (loadHandler);
			}
		}

		static Delegate cb_loadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Lio_intercom_android_sdk_persistence_JsonStorage_LoadFailureHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Cached separately from the three-argument overload because its JNI signature ends with
		/// the extra LoadFailureHandler parameter.
		/// </summary>
		static Delegate GetLoadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Lio_intercom_android_sdk_persistence_JsonStorage_LoadFailureHandler_Handler ()
		{
			if (cb_loadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Lio_intercom_android_sdk_persistence_JsonStorage_LoadFailureHandler_ == null)
				cb_loadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Lio_intercom_android_sdk_persistence_JsonStorage_LoadFailureHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Lio_intercom_android_sdk_persistence_JsonStorage_LoadFailureHandler_);
			return cb_loadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Lio_intercom_android_sdk_persistence_JsonStorage_LoadFailureHandler_;
		}

		static void n_LoadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Lio_intercom_android_sdk_persistence_JsonStorage_LoadFailureHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directory, IntPtr native_clazz, IntPtr native_loadHandler, IntPtr native_failureHandler)
		{
			JsonStorage __this = global::Java.Lang.Object.GetObject<JsonStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File directory = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_directory, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler loadHandler = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler> (native_loadHandler, JniHandleOwnership.DoNotTransfer);
			// The failure handler is looked up like the load handler and wrapped in an
			// ILoadFailureHandlerInvoker if it has no managed peer.
			global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadFailureHandler failureHandler = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadFailureHandler> (native_failureHandler, JniHandleOwnership.DoNotTransfer);
			__this.LoadFilesInDirectory (directory, clazz, loadHandler, failureHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/class[@name='JsonStorage']/method[@name='loadFilesInDirectory' and count(parameter)=4 and parameter[1][@type='File'] and parameter[2][@type='Class'] and parameter[3][@type='JsonStorage.LoadHandler&lt;T&gt;'] and parameter[4][@type='JsonStorage.LoadFailureHandler']]"
		[Register ("loadFilesInDirectory", "(Ljava/io/File;Ljava/lang/Class;Lio/intercom/android/sdk/persistence/JsonStorage$LoadHandler;Lio/intercom/android/sdk/persistence/JsonStorage$LoadFailureHandler;)V", "GetLoadFilesInDirectory_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Lio_intercom_android_sdk_persistence_JsonStorage_LoadFailureHandler_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void LoadFilesInDirectory (global::Java.IO.File directory, global::Java.Lang.Class clazz, global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler loadHandler, global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadFailureHandler failureHandler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((directory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
				__args [1] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue ((loadHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadHandler).Handle);
				// A null failureHandler reaches Java as null; LoadFailureHandler.None gives a
				// Java-side handler object to pass instead.
				__args [3] = new JniArgumentValue ((failureHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failureHandler).Handle);
				// The four-argument signature in this key selects the overload on the Java side;
				// the key must match the Register signature exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadFilesInDirectory.(Ljava/io/File;Ljava/lang/Class;Lio/intercom/android/sdk/persistence/JsonStorage$LoadHandler;Lio/intercom/android/sdk/persistence/JsonStorage$LoadFailureHandler;)V", this, __args);
			} finally {
				// Each of the four arguments is kept alive so its handle stays valid for the whole
				// JNI call.
				GC.KeepAlive (directory);
				GC.KeepAlive (clazz);
				GC.KeepAlive (loadHandler);
				GC.KeepAlive (failureHandler);
			}
		}

		static Delegate cb_loadThenDelete_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the loadThenDelete override path.
		/// </summary>
		static Delegate GetLoadThenDelete_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Handler ()
		{
			if (cb_loadThenDelete_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_ == null)
				cb_loadThenDelete_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadThenDelete_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_);
			return cb_loadThenDelete_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_;
		}

		/// <summary>
		/// Entry point for Java calling loadThenDelete on a managed subclass; the argument here is
		/// a single file, not a directory.
		/// </summary>
		static void n_LoadThenDelete_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_clazz, IntPtr native_loadHandler)
		{
			JsonStorage __this = global::Java.Lang.Object.GetObject<JsonStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler loadHandler = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler> (native_loadHandler, JniHandleOwnership.DoNotTransfer);
			__this.LoadThenDelete (file, clazz, loadHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/class[@name='JsonStorage']/method[@name='loadThenDelete' and count(parameter)=3 and parameter[1][@type='File'] and parameter[2][@type='Class'] and parameter[3][@type='JsonStorage.LoadHandler&lt;T&gt;']]"
		[Register ("loadThenDelete", "(Ljava/io/File;Ljava/lang/Class;Lio/intercom/android/sdk/persistence/JsonStorage$LoadHandler;)V", "GetLoadThenDelete_Ljava_io_File_Ljava_lang_Class_Lio_intercom_android_sdk_persistence_JsonStorage_LoadHandler_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void LoadThenDelete (global::Java.IO.File file, global::Java.Lang.Class clazz, global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler loadHandler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments are passed as Java null; what happens to the file is decided by
				// the Java method.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [2] = new JniArgumentValue ((loadHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadThenDelete.(Ljava/io/File;Ljava/lang/Class;Lio/intercom/android/sdk/persistence/JsonStorage$LoadHandler;)V", this, __args);
			} finally {
				// Keeps the file, class and handler alive until the Java call has returned.
				GC.KeepAlive (file);
				GC.KeepAlive (clazz);
				GC.KeepAlive (loadHandler);
			}
		}

		static Delegate cb_saveToFileAsJson_Ljava_lang_Object_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the saveToFileAsJson override path.
		/// </summary>
		static Delegate GetSaveToFileAsJson_Ljava_lang_Object_Ljava_io_File_Handler ()
		{
			if (cb_saveToFileAsJson_Ljava_lang_Object_Ljava_io_File_ == null)
				cb_saveToFileAsJson_Ljava_lang_Object_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveToFileAsJson_Ljava_lang_Object_Ljava_io_File_);
			return cb_saveToFileAsJson_Ljava_lang_Object_Ljava_io_File_;
		}

		/// <summary>
		/// The value to save arrives as a plain Java.Lang.Object peer, and __object is named so
		/// because object is a C# keyword.
		/// </summary>
		static void n_SaveToFileAsJson_Ljava_lang_Object_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object, IntPtr native_file)
		{
			JsonStorage __this = global::Java.Lang.Object.GetObject<JsonStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			__this.SaveToFileAsJson (__object, file);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/class[@name='JsonStorage']/method[@name='saveToFileAsJson' and count(parameter)=2 and parameter[1][@type='Object'] and parameter[2][@type='File']]"
		[Register ("saveToFileAsJson", "(Ljava/lang/Object;Ljava/io/File;)V", "GetSaveToFileAsJson_Ljava_lang_Object_Ljava_io_File_Handler")]
		public virtual unsafe void SaveToFileAsJson (global::Java.Lang.Object @object, global::Java.IO.File file)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The value is cast to Java.Lang.Object before the null test; null maps to Java
				// null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object)@object) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [1] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// The value is passed as a generic Java object, so the Java side decides how it is
				// written to the file.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveToFileAsJson.(Ljava/lang/Object;Ljava/io/File;)V", this, __args);
			} finally {
				// Both the saved value and the target file stay alive until the Java call has
				// returned.
				GC.KeepAlive (@object);
				GC.KeepAlive (file);
			}
		}
	}
}
