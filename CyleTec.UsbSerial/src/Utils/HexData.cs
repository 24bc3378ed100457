/*
 * Calls static Java hex helpers from C#: Hex4digits and StringTobytes pass a string, HexToString
 * passes a byte array. Each method caches its static method ID on first use, converts its argument
 * into a JNI local reference, calls the Java method through class_ref, and converts the returned
 * Java string or byte array into a managed value, releasing the references it created.
 */
using System;
using Android.Runtime;

namespace CyleTec.UsbSerial.Utils
{
	[global::Android.Runtime.RegisterAttribute("cyleTec/UsbSerial/utils/HexData", DoNotGenerateAcw=true)]
	public class HexData : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cyleTec/UsbSerial/utils/HexData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HexData); }
		}

		/// <summary>
		/// No public constructor is offered; the static methods need no instance.
		/// </summary>
		protected HexData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_hex4digits_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial.Utils']/class[@name='HexData']/method[@name='hex4digits' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hex4digits", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Hex4digits (string id)
		{
			if (id_hex4digits_Ljava_lang_String_ == IntPtr.Zero)
				id_hex4digits_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hex4digits", "(Ljava/lang/String;)Ljava/lang/String;");
			// Converts id to a Java string local reference that the finally block deletes once the
			// call is done.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_id);
				// TransferLocalRef lets GetString release the returned Java string reference after
				// converting it.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_hex4digits_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static IntPtr id_hexToString_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial.Utils']/class[@name='HexData']/method[@name='hexToString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("hexToString", "([B)Ljava/lang/String;", "")]
		public static unsafe string HexToString (byte[] data)
		{
			if (id_hexToString_arrayB == IntPtr.Zero)
				id_hexToString_arrayB = JNIEnv.GetStaticMethodID (class_ref, "hexToString", "([B)Ljava/lang/String;");
			// data is copied into a fresh Java array; the finally block copies it back, so data
			// ends up holding whatever the Java method left in that array.
			IntPtr native_data = JNIEnv.NewArray (data);
			string __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				__ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_hexToString_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a null data there is no array to copy back or release.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
			// KeepAlive sits after the finally block so data stays reachable through the
			// copy-back.
			global::System.GC.KeepAlive (data);
			return __ret;
		}

		static IntPtr id_stringTobytes_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.felhr.usbserial.Utils']/class[@name='HexData']/method[@name='stringTobytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringTobytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] StringTobytes (string hexString)
		{
			if (id_stringTobytes_Ljava_lang_String_ == IntPtr.Zero)
				id_stringTobytes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stringTobytes", "(Ljava/lang/String;)[B");
			IntPtr native_hexString = JNIEnv.NewString (hexString);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_hexString);
				// GetArray copies the returned Java byte array into a new managed byte[] and, with
				// TransferLocalRef, releases the Java reference.
				byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_stringTobytes_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_hexString);
			}
		}

	}
}
