/*
 * Binds a Java callback interface with one method, onConnectionError(String), so managed code can
 * both implement it and call Java objects that implement it. Java calls into a managed
 * implementation enter through the cached delegate from
 * GetOnConnectionError_Ljava_lang_String_Handler, which unwraps the receiver and string before
 * calling the managed method. Managed calls on a Java-side implementation go through
 * ICLBluetoothSupportHandlerInvoker, which holds a global reference to the object's class and uses
 * it to look up and call the Java method.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Jalrania.Android.Sdk.Companion {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.companion']/interface[@name='CLBluetoothSupportHandler']"
	[Register ("com/jalrania/android/sdk/companion/ICLBluetoothSupportHandler", "", "Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandlerInvoker")]
	public partial interface ICLBluetoothSupportHandler : IJavaObject, IJavaPeerable, global::Java.IO.ISerializable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion']/interface[@name='CLBluetoothSupportHandler']/method[@name='onConnectionError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onConnectionError", "(Ljava/lang/String;)V", "GetOnConnectionError_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandlerInvoker, VallaBex")]
		void OnConnectionError (string p0);
	}

	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/ICLBluetoothSupportHandler", DoNotGenerateAcw=true)]
	internal class ICLBluetoothSupportHandlerInvoker : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandler {
		/// <summary>
		/// Peer-member table for the Java interface type; java_class_ref reads the interface class
		/// from it for the instance-of check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/companion/ICLBluetoothSupportHandler", typeof (ICLBluetoothSupportHandlerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// released in Dispose; OnConnectionError resolves its method ID against this class.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Generated interface stubs cannot remove the parameter. https://github.com/xamarin/xamarin-android/issues/5909.")]
		public static Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the Java interface is rejected with InvalidCastException rather than wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.companion.ICLBluetoothSupportHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the delete means a second Dispose skips the delete instead
			// of freeing the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ICLBluetoothSupportHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current native frame, so
			// it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onConnectionError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnConnectionError_Ljava_lang_String_Handler ()
		{
			// Built once and kept in a static field, so every lookup returns the same delegate;
			// the Register attribute on the interface method names this getter.
			if (cb_onConnectionError_Ljava_lang_String_ == null)
				cb_onConnectionError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionError_Ljava_lang_String_);
			return cb_onConnectionError_Ljava_lang_String_;
		}

		static void n_OnConnectionError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the receiver and string references belong to the calling Java
			// frame, so the wrappers must not delete them.
			global::Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandler __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.ICLBluetoothSupportHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onConnectionError_Ljava_lang_String_;
		public unsafe void OnConnectionError (string p0)
		{
			// The method ID is looked up on the first call and cached per instance, since
			// class_ref can differ from one invoker to another.
			if (id_onConnectionError_Ljava_lang_String_ == IntPtr.Zero)
				id_onConnectionError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConnectionError", "(Ljava/lang/String;)V");
			// The Java string is a local reference owned by this method and deleted once the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConnectionError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
