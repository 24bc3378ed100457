/*
 * Lets C# check with a Java device-ID class whether a vendor ID and product ID pair is supported.
 * IsDeviceSupported finds the class through class_ref, caches the static method ID on first use,
 * and hands both integers to Java, returning its boolean result.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial.Deviceids
{
	[global::Android.Runtime.RegisterAttribute("cyleTec/UsbSerial/deviceids/PL2303Ids", DoNotGenerateAcw=true)]
	public class PL2303Ids : global::Java.Lang.Object {

		/// <summary>
		/// Set by FindClass the first time class_ref is read; every later read reuses the stored
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cyleTec/UsbSerial/deviceids/PL2303Ids", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PL2303Ids); }
		}

		protected PL2303Ids (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isDeviceSupported_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.deviceids']/class[@name='PL2303Ids']/method[@name='isDeviceSupported' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isDeviceSupported", "(II)Z", "")]
		public static unsafe bool IsDeviceSupported (int vendorId, int productId)
		{
			if (id_isDeviceSupported_II == IntPtr.Zero)
				id_isDeviceSupported_II = JNIEnv.GetStaticMethodID (class_ref, "isDeviceSupported", "(II)Z");
			// The two ints go in a two-slot stack array of JValue, in Java parameter order:
			// vendorId, then productId.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (vendorId);
			__args [1] = new JValue (productId);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDeviceSupported_II, __args);
			return __ret;
		}

	}
}
