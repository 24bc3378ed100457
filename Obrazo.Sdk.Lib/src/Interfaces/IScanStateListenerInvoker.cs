/*
 * Wraps a Java object that implements ScanStateListener so .NET code can call its two methods, and
 * routes Java calls into .NET implementations. The constructor validates the handle against the
 * interface class and keeps a global reference to the object's runtime class. Each forwarding
 * method resolves and caches its method ID on that class. The static Get...Handler methods create
 * the native callbacks named in the Register attributes. Those callbacks look up the .NET listener
 * bound to the Java object and call it, wrapping a DevItem argument first when there is one.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='ScanStateListener']"
	[Register ("obrazo/sdk/lib/interfaces/ScanStateListener", DoNotGenerateAcw=true)]
	internal class IScanStateListenerInvoker : global::Java.Lang.Object, IScanStateListener {

		/// <summary>
		/// Looked up once per process. It is used only by Validate, to check that a handle
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("obrazo/sdk/lib/interfaces/ScanStateListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IScanStateListenerInvoker); }
		}

		public static IScanStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScanStateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object that does not implement ScanStateListener fails here, before the base
			// object takes the handle. The message reports its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obrazo.sdk.lib.interfaces.ScanStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only if it is set, and the field is then cleared. This
			// keeps repeated disposal from freeing it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScanStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class comes back as a local reference valid only in this frame. It is
			// promoted to a global reference for later method lookups, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_;
		static Delegate GetOnBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_Handler ()
		{
			// The native callback delegate is built on first use and then reused. The static field
			// keeps it alive while native code may invoke it.
			if (cb_onBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_ == null)
				cb_onBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_);
			return cb_onBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_;
		}

		static void n_OnBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The .NET listener bound to the Java object is fetched without taking ownership of
			// native__this.
			global::Obrazo.Sdk.Lib.Interfaces.IScanStateListener __this = global::Java.Lang.Object.GetObject<Obrazo.Sdk.Lib.Interfaces.IScanStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The device argument is wrapped with DoNotTransfer, because the Java caller still
			// holds native_p0.
			global::Obrazo.Sdk.Lib.Model.DevItem p0 = global::Java.Lang.Object.GetObject<Obrazo.Sdk.Lib.Model.DevItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBluetoothDeviceFound (p0);
		}

		IntPtr id_onBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='ScanStateListener']/method[@name='onBluetoothDeviceFound' and count(parameter)=1 and parameter[1][@type='obrazo.sdk.lib.model.DevItem']]"
		[Register ("onBluetoothDeviceFound", "(Lmr5/sdk/lib/model/DevItem;)V", "GetOnBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_Handler")]
		public unsafe void OnBluetoothDeviceFound (global::Obrazo.Sdk.Lib.Model.DevItem p0)
		{
			// Zero marks an unresolved method ID. The lookup runs once per invoker instance, and
			// later calls reuse the ID.
			if (id_onBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_ == IntPtr.Zero)
				id_onBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_ = JNIEnv.GetMethodID (class_ref, "onBluetoothDeviceFound", "(Lmr5/sdk/lib/model/DevItem;)V");
			// A one-element JValue array on the stack carries the DevItem as the single argument.
			// It is released automatically when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBluetoothDeviceFound_Lmr5_sdk_lib_model_DevItem_, __args);
		}

		static Delegate cb_onBluetoothDeviceScanOver;
		static Delegate GetOnBluetoothDeviceScanOverHandler ()
		{
			if (cb_onBluetoothDeviceScanOver == null)
				cb_onBluetoothDeviceScanOver = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBluetoothDeviceScanOver);
			return cb_onBluetoothDeviceScanOver;
		}

		static void n_OnBluetoothDeviceScanOver (IntPtr jnienv, IntPtr native__this)
		{
			// The scan-over callback carries no arguments, so the bound .NET listener is looked up
			// and called directly.
			global::Java.Lang.Object.GetObject<Obrazo.Sdk.Lib.Interfaces.IScanStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnBluetoothDeviceScanOver ();
		}

		IntPtr id_onBluetoothDeviceScanOver;
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='ScanStateListener']/method[@name='onBluetoothDeviceScanOver' and count(parameter)=0]"
		[Register ("onBluetoothDeviceScanOver", "()V", "GetOnBluetoothDeviceScanOverHandler")]
		public void OnBluetoothDeviceScanOver ()
		{
			// Same lazy lookup as above: the ID is resolved on the first call and then cached.
			if (id_onBluetoothDeviceScanOver == IntPtr.Zero)
				id_onBluetoothDeviceScanOver = JNIEnv.GetMethodID (class_ref, "onBluetoothDeviceScanOver", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBluetoothDeviceScanOver);
		}

	}
}
