/*
 * Exposes the Java JsonStorage$LoadFailureHandler type to managed code in two parts. The abstract
 * class reads the Java static field NONE and returns it as an ILoadFailureHandler. It also gives
 * the obsolete LoadFailureHandlerConsts subclass a base. The invoker wraps Java objects that
 * implement the interface, and a managed call to OnLoadFailed becomes a JNI call on them. Java
 * calls on a managed implementation come back through
 * n_OnLoadFailed_Ljava_io_File_Ljava_lang_Exception_. The class and the invoker are registered
 * under the same Java name as the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Persistence {
	public partial class JsonStorage {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/class[@name='JsonStorage.LoadFailureHandler']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/persistence/JsonStorage$LoadFailureHandler", DoNotGenerateAcw=true)]
		public abstract class LoadFailureHandler : global::Java.Lang.Object {
			/// <summary>
			/// Used only to read static fields of the Java type.
			/// </summary>
			static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/persistence/JsonStorage$LoadFailureHandler", typeof (JsonStorage.LoadFailureHandler));

			/// <summary>
			/// The internal constructor means no code outside this assembly can derive from the
			/// class.
			/// </summary>
			internal LoadFailureHandler () {}
			// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/class[@name='JsonStorage.LoadFailureHandler']/field[@name='NONE']"
			[global::Android.Runtime.Register ("NONE")]
			public static global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadFailureHandler None {
				get {
					// The key is the field name, a dot, and the field's JNI type signature.
					const string __id = "NONE.Lio/intercom/android/sdk/persistence/JsonStorage$LoadFailureHandler;";
					// Reads the Java static field on every access, with no managed-side caching.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the returned local reference to the resulting peer,
					// so it is not left open. If no peer exists yet, the result is wrapped in an
					// invoker.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadFailureHandler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/class[@name='JsonStorage.LoadFailureHandler']"
		[global::Android.Runtime.Register ("io/intercom/android/sdk/persistence/JsonStorage$LoadFailureHandler", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'LoadFailureHandler' type. This type will be removed in a future release.")]
		public abstract class LoadFailureHandlerConsts : global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.LoadFailureHandler {

			/// <summary>
			/// A private constructor means this obsolete type can never be instantiated or
			/// subclassed.
			/// </summary>
			private LoadFailureHandlerConsts ()
				: base ()
			{
			}
		}

		/// <summary>
		/// Works like ILoadHandlerInvoker. Validate checks the handle against the interface class.
		/// The constructor keeps a global reference to the concrete class, and Dispose releases it
		/// once.
		/// </summary>
		[global::Android.Runtime.Register ("io/intercom/android/sdk/persistence/JsonStorage$LoadFailureHandler", DoNotGenerateAcw=true)]
		internal class ILoadFailureHandlerInvoker : global::Java.Lang.Object, ILoadFailureHandler {
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/persistence/JsonStorage$LoadFailureHandler", typeof (ILoadFailureHandlerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			IntPtr class_ref;

			public static ILoadFailureHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILoadFailureHandler> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.persistence.JsonStorage.LoadFailureHandler"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ILoadFailureHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var c = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (c);
				JNIEnv.DeleteLocalRef (c);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static Delegate cb_onLoadFailed_Ljava_io_File_Ljava_lang_Exception_;
#pragma warning disable 0169
			/// <summary>
			/// The delegate is created on first request and cached for every later registration.
			/// </summary>
			static Delegate GetOnLoadFailed_Ljava_io_File_Ljava_lang_Exception_Handler ()
			{
				if (cb_onLoadFailed_Ljava_io_File_Ljava_lang_Exception_ == null)
					cb_onLoadFailed_Ljava_io_File_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadFailed_Ljava_io_File_Ljava_lang_Exception_);
				return cb_onLoadFailed_Ljava_io_File_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Converts the file and exception handles into managed peers without taking ownership,
			/// then calls the managed implementation.
			/// </summary>
			static void n_OnLoadFailed_Ljava_io_File_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadFailureHandler __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadFailureHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadFailed (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onLoadFailed_Ljava_io_File_Ljava_lang_Exception_;
			public unsafe void OnLoadFailed (global::Java.IO.File p0, global::Java.Lang.Exception p1)
			{
				// The method ID is resolved on the concrete class at the first call and cached per
				// instance.
				if (id_onLoadFailed_Ljava_io_File_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onLoadFailed_Ljava_io_File_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onLoadFailed", "(Ljava/io/File;Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [2];
				// A null argument reaches Java as null. Existing handles are passed directly, so
				// unlike OnLoad in the load handler invoker, no local references are created or
				// freed here.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onLoadFailed_Ljava_io_File_Ljava_lang_Exception_, __args);
			}
		}
	}
}
