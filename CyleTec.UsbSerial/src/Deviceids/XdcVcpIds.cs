/*
 * Wraps a Java device-ID class so C# can construct instances and ask whether a vendor ID and
 * product ID pair is supported. class_ref resolves the Java class a single time into
 * java_class_handle. The parameterless constructor and IsDeviceSupported each cache their JNI
 * method ID in a static field on first call and then invoke Java through JNIEnv.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial.Deviceids
{
	[global::Android.Runtime.RegisterAttribute("cyleTec/UsbSerial/deviceids/XdcVcpIds", DoNotGenerateAcw=true)]
	public class XdcVcpIds : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cyleTec/UsbSerial/deviceids/XdcVcpIds", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XdcVcpIds); }
		}

		protected XdcVcpIds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.felhr.deviceids']/class[@name='XdcVcpIds']/constructor[@name='XdcVcpIds' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe XdcVcpIds () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object was made first and this peer is only being
			// attached, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created as its own Java type from GetType(), so the cached
			// id_ctor of this class is not used for it.
			if (GetType () != typeof (XdcVcpIds)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Splitting allocation from the constructor call lets the handle, which takes over the
			// local reference, be set before the Java constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_isDeviceSupported_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.deviceids']/class[@name='XdcVcpIds']/method[@name='isDeviceSupported' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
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
