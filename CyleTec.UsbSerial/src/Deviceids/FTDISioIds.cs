/*
 * Lets C# query a Java device-ID class for whether a vendor ID and product ID pair is supported.
 * IsDeviceSupported resolves the class through class_ref, caches its static method ID after the
 * first lookup, and passes both ints to Java, returning the Java boolean as is.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial.Deviceids
{
	[global::Android.Runtime.RegisterAttribute("cyleTec/UsbSerial/deviceids/FTDISioIds", DoNotGenerateAcw=true)]
	public class FTDISioIds : global::Java.Lang.Object {

		/// <summary>
		/// FindClass stores the class reference here on the first class_ref read so later reads
		/// skip the lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cyleTec/UsbSerial/deviceids/FTDISioIds", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FTDISioIds); }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java instance it already holds; no public constructor
		/// is offered here.
		/// </summary>
		protected FTDISioIds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isDeviceSupported_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.deviceids']/class[@name='FTDISioIds']/method[@name='isDeviceSupported' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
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
