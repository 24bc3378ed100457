/*
 * Wraps the Java class cyleTec/UsbSerial/SerialInputStream, a java.io.InputStream that also
 * implements the USB read-callback interface, so managed code can create one around a device and
 * read from it. The constructor builds the Java object for an IUsbSerialInterface. OnReceivedData
 * hands a byte array to the Java side, and Read returns the int that the Java read() produces. The
 * protected Data, Device and IsOpen properties reach the Java fields data, device and is_open
 * through cached field IDs. Method calls are virtual for an exact SerialInputStream and
 * non-virtual on this class for managed subclasses.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialInputStream']"
	[global::Android.Runtime.Register ("cyleTec/UsbSerial/SerialInputStream", DoNotGenerateAcw=true)]
	public class SerialInputStream : global::Java.IO.InputStream, global::CyleTec.UsbSerial.IUsbSerialInterfaceUsbReadCallback {
		/// <summary>
		/// Accessors for Java fields of cyleTec/UsbSerial/SerialInputStream. Nothing is cached on
		/// the managed side: each get reads the Java field again and each set writes it directly.
		/// Only the field ID is kept.
		/// </summary>
		static IntPtr data_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialInputStream']/field[@name='data']"
		[Register ("data")]
		protected global::Java.Util.Concurrent.ArrayBlockingQueue Data {
			get {
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/util/concurrent/ArrayBlockingQueue;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the returned wrapper, which then owns it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, data_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ArrayBlockingQueue> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "Ljava/util/concurrent/ArrayBlockingQueue;");
				// The value becomes a local reference only for the SetField call. The finally
				// block deletes it even if SetField throws, while the Java field keeps its own
				// reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, data_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		static IntPtr device_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialInputStream']/field[@name='device']"
		[Register ("device")]
		protected global::CyleTec.UsbSerial.IUsbSerialInterface Device {
			get {
				if (device_jfieldId == IntPtr.Zero)
					device_jfieldId = JNIEnv.GetFieldID (class_ref, "device", "LcyleTec/UsbSerial/UsbSerialInterface;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, device_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.IUsbSerialInterface> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (device_jfieldId == IntPtr.Zero)
					device_jfieldId = JNIEnv.GetFieldID (class_ref, "device", "LcyleTec/UsbSerial/UsbSerialInterface;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, device_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		static IntPtr is_open_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialInputStream']/field[@name='is_open']"
		[Register ("is_open")]
		protected bool IsOpen {
			get {
				if (is_open_jfieldId == IntPtr.Zero)
					is_open_jfieldId = JNIEnv.GetFieldID (class_ref, "is_open", "Z");
				// A boolean field holds no object reference, so unlike Data and Device there is
				// nothing to release here or in the setter.
				return JNIEnv.GetBooleanField (Handle, is_open_jfieldId);
			} set {
				if (is_open_jfieldId == IntPtr.Zero)
					is_open_jfieldId = JNIEnv.GetFieldID (class_ref, "is_open", "Z");
				JNIEnv.SetField (Handle, is_open_jfieldId, value);
			}
		}
		
		/// <summary>
		/// FindClass stores the class handle here on first use. Field IDs, method IDs and the
		/// constructor ID are all looked up against class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cyleTec/UsbSerial/SerialInputStream", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Read and OnReceivedData compare GetType() with ThresholdType to choose between a virtual
		/// JNI call and a non-virtual call on this class for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (SerialInputStream); }
		}
		
		protected SerialInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "(LcyleTec/UsbSerial/UsbSerialInterface;)V", "")]
		public unsafe SerialInputStream (global::CyleTec.UsbSerial.IUsbSerialInterface device) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached to this instance, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id13 = "(LcyleTec/UsbSerial/UsbSerialInterface;)V";
				var __args6 = stackalloc JValue [1];
				__args6 [0] = new JValue (device);
			// A managed subclass is created as its own registered Java type, so that Java can
			// reach its overrides.
			if (GetType () != typeof (SerialInputStream)) {
				SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id13, __args6), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id13, __args6);
				return;
			}

			if (id_ctor_LcyleTec_UsbSerial_UsbSerialInterface_ == IntPtr.Zero)
				id_ctor_LcyleTec_UsbSerial_UsbSerialInterface_ = JNIEnv.GetMethodID (class_ref, "<init>", __id13);
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_LcyleTec_UsbSerial_UsbSerialInterface_, __args6), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_LcyleTec_UsbSerial_UsbSerialInterface_, __args6);
			// Keeps the device wrapper reachable until the Java constructor has run, so its Java
			// reference stays valid while Java reads the argument.
			GC.KeepAlive (device);
		}
		
		static Delegate cb_onReceivedData_arrayB;
#pragma warning disable 0169
		static Delegate GetOnReceivedData_arrayBHandler ()
		{
			if (cb_onReceivedData_arrayB == null)
				cb_onReceivedData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedData_arrayB);
			return cb_onReceivedData_arrayB;
		}

		static void n_OnReceivedData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_new_data)
		{
			global::CyleTec.UsbSerial.SerialInputStream __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array for the possibly overridden
			// OnReceivedData. After the call it is copied back, so changes reach the Java caller.
			byte[] new_data = (byte[]) JNIEnv.GetArray (native_new_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnReceivedData (new_data);
			if (new_data != null)
				JNIEnv.CopyArray (new_data, native_new_data);
		}
#pragma warning restore 0169

		static IntPtr id_onReceivedData_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialInputStream']/method[@name='onReceivedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onReceivedData", "([B)V", "GetOnReceivedData_arrayBHandler")]
		public virtual unsafe void OnReceivedData (byte[] new_data)
		{
			if (id_onReceivedData_arrayB == IntPtr.Zero)
				id_onReceivedData_arrayB = JNIEnv.GetMethodID (class_ref, "onReceivedData", "([B)V");
			// new_data goes to Java as a copy. The finally block copies the Java array back into
			// new_data and deletes the local reference, skipping both when new_data is null.
			IntPtr native_new_data = JNIEnv.NewArray (new_data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_new_data);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReceivedData_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceivedData", "([B)V"), __args);
			} finally {
				if (new_data != null) {
					JNIEnv.CopyArray (native_new_data, new_data);
					JNIEnv.DeleteLocalRef (native_new_data);
					GC.KeepAlive (new_data);
				}
			}
		}
		
		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::CyleTec.UsbSerial.SerialInputStream __this = global::Java.Lang.Object.GetObject<global::CyleTec.UsbSerial.SerialInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_read;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyleTec.UsbSerial']/class[@name='SerialInputStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			// The int from the Java read() is returned unchanged, with no conversion or range
			// check on this side.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_read);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
		}

		/// <summary>
		/// Cached constructor ID, filled only on the exact SerialInputStream path of the
		/// constructor and reused on later constructions.
		/// </summary>
		static IntPtr id_ctor_LcyleTec_UsbSerial_UsbSerialInterface_;
	}
}
