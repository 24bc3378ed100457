/*
 * Wraps a Java device-ID class so C# can create instances and check a vendor ID and product ID
 * pair. class_ref resolves the Java class once and keeps it in java_class_handle. The
 * parameterless constructor and IsDeviceSupported each look up their JNI method ID on first call,
 * store it in a static field, and then call into Java through JNIEnv.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial.Deviceids
{
	[global::Android.Runtime.RegisterAttribute("cyleTec/UsbSerial/deviceids/CP2130Ids", DoNotGenerateAcw=true)]
	public class CP2130Ids : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cyleTec/UsbSerial/deviceids/CP2130Ids", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CP2130Ids); }
		}

		protected CP2130Ids (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.felhr.deviceids']/class[@name='CP2130Ids']/constructor[@name='CP2130Ids' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CP2130Ids () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side already created the object and the runtime is attaching this peer,
			// Handle is set and nothing more is done.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java instance is created from the subclass type with the
			// "()V" signature instead of from class_ref.
			if (GetType () != typeof (CP2130Ids)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// SetHandle takes over the local reference from StartCreateInstance before
			// FinishCreateInstance runs the Java constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_isDeviceSupported_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.deviceids']/class[@name='CP2130Ids']/method[@name='isDeviceSupported' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isDeviceSupported", "(II)Z", "")]
		public static unsafe bool IsDeviceSupported (int vendorId, int productId)
		{
			if (id_isDeviceSupported_II == IntPtr.Zero)
				id_isDeviceSupported_II = JNIEnv.GetStaticMethodID (class_ref, "isDeviceSupported", "(II)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (vendorId);
			__args [1] = new JValue (productId);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDeviceSupported_II, __args);
			return __ret;
		}

	}
}
