/*
 * Wraps a Java device-ID class so C# can create instances and ask whether a vendor ID and product
 * ID pair is supported. class_ref resolves the Java class once and keeps it in java_class_handle.
 * The parameterless constructor and IsDeviceSupported each cache their JNI method ID in a static
 * field on first call, then invoke the Java code through JNIEnv.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial.Deviceids
{
	[global::Android.Runtime.RegisterAttribute("cyleTec/UsbSerial/deviceids/CP210xIds", DoNotGenerateAcw=true)]
	public class CP210xIds : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cyleTec/UsbSerial/deviceids/CP210xIds", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CP210xIds); }
		}

		protected CP210xIds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.felhr.deviceids']/class[@name='CP210xIds']/constructor[@name='CP210xIds' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CP210xIds () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already exists for this peer, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must be built as its own Java type, so the instance is created
			// from GetType() rather than from class_ref.
			if (GetType () != typeof (CP210xIds)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and the constructor call are split so the handle is set, taking ownership
			// of the local reference, before the Java constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_isDeviceSupported_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.deviceids']/class[@name='CP210xIds']/method[@name='isDeviceSupported' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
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
