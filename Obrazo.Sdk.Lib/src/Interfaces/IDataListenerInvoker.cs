/*
 * Wraps a Java object that implements the DataListener interface so .NET code can call it as
 * IDataListener. The constructor checks the handle against that interface and keeps a global
 * reference to the object's own class, which serves as ThresholdClass and for method lookups until
 * Dispose releases it. OnDataReceived calls into Java through a cached method ID. n_OnDataReceived
 * runs the other way: a native call resolves the managed peer and invokes its OnDataReceived.
 */
using Android.Runtime;
using System;

namespace Obrazo.Sdk.Lib.Interfaces {
	[Register ("obrazo/sdk/lib/interfaces/DataListener", DoNotGenerateAcw=true)]
	internal class IDataListenerInvoker : global::Java.Lang.Object, global::Obrazo.Sdk.Lib.Interfaces.IDataListener {
		/// <summary>
		/// Resolved once when the type initializes; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("obrazo/sdk/lib/interfaces/DataListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataListenerInvoker); }
		}

		public static global::Obrazo.Sdk.Lib.Interfaces.IDataListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.IDataListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obrazo.sdk.lib.interfaces.DataListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset keep a repeated Dispose from deleting the reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference from GetObjectClass would not outlive the current JNI frame, so it
			// is promoted to a global one and then freed.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDataReceived;
#pragma warning disable 0169
		static Delegate GetOnDataReceivedHandler ()
		{
			if (cb_onDataReceived == null)
				cb_onDataReceived = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDataReceived);
			return cb_onDataReceived;
		}

		static void n_OnDataReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::Obrazo.Sdk.Lib.Interfaces.IDataListener __this = global::Java.Lang.Object.GetObject<global::Obrazo.Sdk.Lib.Interfaces.IDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDataReceived ();
		}
#pragma warning restore 0169

		IntPtr id_onDataReceived;
		public void OnDataReceived ()
		{
			// The ID is looked up at most once per instance: a method named onDataReceived taking
			// no arguments and returning void.
			if (id_onDataReceived == IntPtr.Zero)
				id_onDataReceived = JNIEnv.GetMethodID (class_ref, "onDataReceived", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDataReceived);
		}

	}
}
