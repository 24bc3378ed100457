/*
 * Lets managed code and Java exchange the load callback declared as the Java interface
 * JsonStorage$LoadHandler. The interface declares the managed shape of that callback. The invoker
 * wraps a Java object that already implements the callback, so a managed call to OnLoad becomes a
 * JNI call on it. In the other direction, Java calls on a managed implementation arrive through
 * n_OnLoad_Ljava_lang_Object_, which finds the managed peer and calls its OnLoad. Each invoker
 * holds a global reference to its Java object's runtime class from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Persistence {
	public partial class JsonStorage {
		// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/interface[@name='JsonStorage.LoadHandler']"
		[Register ("io/intercom/android/sdk/persistence/JsonStorage$LoadHandler", "", "IO.Intercom.Android.Sdk.Persistence.JsonStorage/ILoadHandlerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public partial interface ILoadHandler : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/interface[@name='JsonStorage.LoadHandler']/method[@name='onLoad' and count(parameter)=1 and parameter[1][@type='T']]"
			[Register ("onLoad", "(Ljava/lang/Object;)V", "GetOnLoad_Ljava_lang_Object_Handler:IO.Intercom.Android.Sdk.Persistence.JsonStorage/ILoadHandlerInvoker, IntercomSdkBase51AarBinding")]
			void OnLoad (global::Java.Lang.Object p0);

		}

		/// <summary>
		/// Wraps Java objects that implement the interface but have no managed peer of their own;
		/// DoNotGenerateAcw means no Android callable wrapper is produced for this class.
		/// </summary>
		[global::Android.Runtime.Register ("io/intercom/android/sdk/persistence/JsonStorage$LoadHandler", DoNotGenerateAcw=true)]
		internal class ILoadHandlerInvoker : global::Java.Lang.Object, ILoadHandler {
			/// <summary>
			/// This is the class of the Java interface itself, and only Validate uses it; class_ref
			/// below is the concrete runtime class of the wrapped object.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/persistence/JsonStorage$LoadHandler", typeof (ILoadHandlerInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle, or creates a new wrapper for it,
			/// with ownership of the handle set by transfer.
			/// </summary>
			public static ILoadHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILoadHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// interface throws InvalidCastException before any peer is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.persistence.JsonStorage.LoadHandler"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted at most once, because zeroing it makes a
			/// repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ILoadHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives only a local reference, which stops being valid when the
				// current JNI frame ends. It is promoted to a global one so it can serve later
				// calls, and the local is freed right away.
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

			/// <summary>
			/// Built at most once per process and shared by all instances; the runtime finds the
			/// getter through the name written in the interface method's Register attribute.
			/// </summary>
			static Delegate cb_onLoad_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetOnLoad_Ljava_lang_Object_Handler ()
			{
				if (cb_onLoad_Ljava_lang_Object_ == null)
					cb_onLoad_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoad_Ljava_lang_Object_);
				return cb_onLoad_Ljava_lang_Object_;
			}

			/// <summary>
			/// Entry point for Java calling onLoad on a managed implementation. DoNotTransfer is
			/// used because both references belong to the calling JNI frame.
			/// </summary>
			static void n_OnLoad_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Persistence.JsonStorage.ILoadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLoad (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Looked up on the concrete class at the first call and then reused by this instance.
			/// </summary>
			IntPtr id_onLoad_Ljava_lang_Object_;
			public unsafe void OnLoad (global::Java.Lang.Object p0)
			{
				if (id_onLoad_Ljava_lang_Object_ == IntPtr.Zero)
					id_onLoad_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLoad", "(Ljava/lang/Object;)V");
				// A fresh local reference is made for the argument and deleted right after the
				// call, so repeated calls do not pile up local references.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onLoad_Ljava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
